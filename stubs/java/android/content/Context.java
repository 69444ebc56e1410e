// Stand-in for android.content.Context: starting activities and the app's resources.
package android.content;

import android.app.ActivityThread;
import android.content.res.Resources;

public abstract class Context {
    public static final int BIND_AUTO_CREATE = 1;
    public static final String NOTIFICATION_SERVICE = "notification";

    public Object getSystemService(String name) {
        return ActivityThread.systemService(name);
    }

    /** Binds the service installed for the intent's action; false when there is none. */
    public boolean bindService(Intent service, ServiceConnection conn, int flags) {
        return ActivityThread.bindService(service, conn);
    }

    public void unbindService(ServiceConnection conn) {
    }
    public void startActivity(Intent intent) {
        ActivityThread.startActivity(intent);
    }

    public Context getApplicationContext() {
        return this;
    }

    public String getPackageName() {
        return Resources.packageOf(getClass());
    }

    public Resources getResources() {
        return new Resources(getPackageName());
    }
}
