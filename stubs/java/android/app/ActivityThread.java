// Stand-in for Android's main thread and activity manager: the activity stack, the main thread's
// queue (the host's thread runs it), and the text form of the screen in front for the host.
package android.app;

import android.content.Intent;
import java.util.ArrayList;
import java.util.List;
import java.util.concurrent.LinkedBlockingQueue;

public final class ActivityThread {
    private static final List<Activity> stack = new ArrayList<>();
    private static final LinkedBlockingQueue<Runnable> queue = new LinkedBlockingQueue<>();

    private ActivityThread() {
    }

    /** The launcher's activity, made by the host, joins the stack. */
    public static synchronized void launch(Activity activity, Intent intent) {
        activity.setIntent(intent);
        stack.add(activity);
    }

    public static void startActivity(Intent intent) {
        post(() -> {
            try {
                Activity activity = (Activity) intent.getComponentClass().getDeclaredConstructor().newInstance();
                launch(activity, intent);
                activity.onCreate(null);
                activity.onStart();
                activity.onResume();
            } catch (ReflectiveOperationException e) {
                throw new IllegalStateException(e);
            }
        });
    }

    static synchronized void finish(Activity activity) {
        if (stack.remove(activity)) {
            activity.onPause();
            activity.onDestroy();
        }
    }

    public static void post(Runnable r) {
        queue.add(r);
    }

    /** Runs what the main thread has queued, waiting up to waitMillis for the first task. */
    public static int runPending(long waitMillis) throws InterruptedException {
        int ran = 0;
        Runnable r = queue.poll(waitMillis, java.util.concurrent.TimeUnit.MILLISECONDS);
        while (r != null) {
            r.run();
            ran++;
            r = queue.poll();
        }
        return ran;
    }

    public static synchronized Activity front() {
        return stack.isEmpty() ? null : stack.get(stack.size() - 1);
    }

    public static synchronized List<Activity> stack() {
        return new ArrayList<>(stack);
    }

    public static String screen() {
        StringBuilder out = new StringBuilder();
        Activity front = front();
        out.append("front: ").append(front == null ? "none" : front.getClass().getName()).append('\n');
        out.append("stack:");
        for (Activity a : stack()) out.append(' ').append(a.getClass().getName());
        out.append('\n');
        if (front != null && front.getContentView() != null) front.getContentView().describe(out, "  ");
        return out.toString();
    }
}
