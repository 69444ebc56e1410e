// Stand-in for android.os.Handler: posts to the main thread's queue, which the host runs.
package android.os;

import android.app.ActivityThread;

public class Handler {
    public Handler() {
    }

    public Handler(Looper looper) {
    }

    public final boolean post(Runnable r) {
        ActivityThread.post(r);
        return true;
    }
}
