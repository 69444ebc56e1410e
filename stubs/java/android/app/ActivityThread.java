// Stand-in for Android's main thread and activity manager: the activity stack, the main thread's
// queue (the host's thread runs it), and the text form of the screen in front for the host.
package android.app;

import android.content.ComponentName;
import android.content.Context;
import android.content.Intent;
import android.content.ServiceConnection;
import android.content.res.Resources;
import android.os.IBinder;
import android.view.View;
import android.view.ViewGroup;
import android.webkit.WebView;
import com.android.vending.billing.BillingService;
import java.io.File;
import java.util.ArrayList;
import java.util.HashMap;
import java.util.List;
import java.util.Map;
import java.util.concurrent.LinkedBlockingQueue;
import java.util.concurrent.TimeUnit;
import me.leolin.shortcutbadger.ShortcutBadger;
import mono.android.ManagedPeer;
import org.w3c.dom.Element;
import org.w3c.dom.NodeList;

public final class ActivityThread {
    private static final List<Activity> stack = new ArrayList<>();
    private static final LinkedBlockingQueue<Runnable> queue = new LinkedBlockingQueue<>();
    private static final Map<String, IBinder> services = new HashMap<>();
    private static final List<Dialog> dialogs = new ArrayList<>();
    private static String toast;
    private static boolean background;

    static {
        installService(BillingService.ACTION, BillingService.get());
    }

    public static Object systemService(String name) {
        return Context.NOTIFICATION_SERVICE.equals(name) ? NotificationManager.get() : null;
    }

    /** The class of the app's service that the starlib manifest (beside the jars) declares for action. */
    public static String declaredService(String action) {
        Element root = Resources.parse(new File(Resources.resDir().getParentFile(), "AndroidManifest.xml")).getDocumentElement();
        NodeList services = root.getElementsByTagName("service");
        for (int i = 0; i < services.getLength(); i++) {
            Element service = (Element) services.item(i);
            NodeList actions = service.getElementsByTagName("action");
            for (int j = 0; j < actions.getLength(); j++) {
                if (action.equals(((Element) actions.item(j)).getAttribute("android:name"))) {
                    String name = service.getAttribute("android:name");
                    return name.startsWith(".") ? root.getAttribute("package") + name : name;
                }
            }
        }
        throw new IllegalStateException("no service for " + action);
    }

    /** The host's home line: the user leaves the app, whose activity in front pauses. */
    public static void home() {
        Activity front = front();
        if (front != null && !background) front.onPause();
        background = true;
    }

    /** The host's tap on the newest notification, or on its action button with that title. */
    public static String tapNotification(String action) throws InterruptedException {
        Notification newest = null;
        for (Notification n : NotificationManager.get().posted().values()) newest = n;
        if (newest == null) return "not available";
        PendingIntent target = newest.contentIntent;
        for (Notification.Action a : newest.actions) {
            if (String.valueOf(a.title).equals(action)) target = a.actionIntent;
        }
        if (action != null && target == newest.contentIntent) return "not available";
        target.send();
        runPending(0);
        return "tapped notification" + (action == null ? "" : " action " + action);
    }

    /** Installs (or, with null, removes) the service that an intent's action binds. */
    public static synchronized void installService(String action, IBinder service) {
        if (service == null) services.remove(action);
        else services.put(action, service);
    }

    public static synchronized boolean bindService(Intent intent, ServiceConnection conn) {
        final IBinder service = services.get(intent.getAction());
        if (service == null) return false;
        post(() -> conn.onServiceConnected(new ComponentName(String.valueOf(intent.getPackage()), intent.getAction()), service));
        return true;
    }

    /** An activity result reaches the activity: a managed subclass's override, else its own. */
    static void deliverResult(Activity activity, int requestCode, int resultCode, Intent data) {
        if (!ManagedPeer.dispatch(activity, "onActivityResult", "(IILandroid/content/Intent;)V",
                requestCode, resultCode, data)) {
            activity.onActivityResult(requestCode, resultCode, data);
        }
    }

    private ActivityThread() {
    }

    /** The launcher's activity, made by the host, joins the stack. */
    public static synchronized void launch(Activity activity, Intent intent) {
        activity.setIntent(intent);
        stack.add(activity);
    }

    public static void startActivity(Intent intent) {
        post(() -> {
            background = false;
            if ((intent.getFlags() & Intent.FLAG_ACTIVITY_REORDER_TO_FRONT) != 0) {
                List<Activity> running = stack();
                for (int i = running.size() - 1; i >= 0; i--) {
                    if (running.get(i).getClass() == intent.getComponentClass()) {
                        Activity found = running.get(i);
                        synchronized (ActivityThread.class) {
                            stack.remove(found);
                            stack.add(found);
                        }
                        found.onResume();
                        return;
                    }
                }
            }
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

    static synchronized void showing(Dialog dialog, boolean shown) {
        dialogs.remove(dialog);
        if (shown) dialogs.add(dialog);
    }

    /** The dialog showing over the activity in front. */
    public static synchronized Dialog dialog() {
        Activity front = front();
        for (int i = dialogs.size() - 1; i >= 0; i--) {
            if (dialogs.get(i).getContext() == front) return dialogs.get(i);
        }
        return null;
    }

    public static synchronized void toast(String text) {
        toast = text;
    }

    /** Runs what the main thread has queued, waiting up to waitMillis for the first task. */
    public static int runPending(long waitMillis) throws InterruptedException {
        int ran = 0;
        Runnable r = queue.poll(waitMillis, TimeUnit.MILLISECONDS);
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

    private static int calls;

    /**
     * The host's js line: what the page's script passes to the screen's JavaScript interface,
     * exec(adapter, action, argsJson, callbackId); returns the scripts the page got back.
     */
    public static String js(String adapter, String action, String argsJson) throws Exception {
        WebView web = find(front() == null ? null : front().getContentView(), WebView.class);
        if (web == null || web.getInterfaceNames().isEmpty()) return "not available";
        runPending(0);
        int before = web.getScripts().size();
        web.callInterface(web.getInterfaceNames().get(0), "exec", adapter, action, argsJson, "host" + (++calls));
        runPending(0);
        List<String> scripts = web.getScripts();
        return String.join("\n", scripts.subList(before, scripts.size()));
    }

    /** The host's tap line: a tap on the view with that id name in the screen in front. */
    public static String tap(String idName) throws InterruptedException {
        Activity front = front();
        Dialog dialog = dialog();
        View view = null;
        if (front != null) {
            int id = front.getResources().getIdentifier(idName, "id", null);
            View content = dialog != null ? dialog.getContentView() : front.getContentView();
            if (id != 0 && content != null) view = content.findViewById(id);
        }
        if (view == null || !view.performClick()) return "not available";
        runPending(0);
        return "tapped " + idName;
    }

    static <T extends View> T find(View view, Class<T> type) {
        if (type.isInstance(view)) return type.cast(view);
        if (view instanceof ViewGroup) {
            ViewGroup group = (ViewGroup) view;
            for (int i = 0; i < group.getChildCount(); i++) {
                T found = find(group.getChildAt(i), type);
                if (found != null) return found;
            }
        }
        return null;
    }

    public static String screen() {
        StringBuilder out = new StringBuilder();
        Activity front = front();
        out.append("front: ").append(front == null ? "none" : front.getClass().getName()).append('\n');
        out.append("stack:");
        for (Activity a : stack()) out.append(' ').append(a.getClass().getName());
        out.append('\n');
        if (front != null && front.getContentView() != null) front.getContentView().describe(out, "  ");
        Dialog dialog = dialog();
        if (dialog != null) {
            out.append("dialog: ").append(dialog.getTitle()).append('\n');
            dialog.getContentView().describe(out, "  ");
        }
        if (toast != null) out.append("toast: ").append(toast).append('\n');
        if (background) out.append("app: in the background\n");
        for (Map.Entry<Integer, Notification> n : NotificationManager.get().posted().entrySet()) {
            out.append("notification ").append(n.getKey()).append(": ").append(n.getValue().title).append(" / ")
                    .append(n.getValue().text).append(" count=").append(n.getValue().number);
            for (Notification.Action a : n.getValue().actions) out.append(" [").append(a.title).append(']');
            out.append('\n');
        }
        int badge = ShortcutBadger.count();
        if (badge != 0) out.append("badge: ").append(badge).append('\n');
        return out.toString();
    }
}
