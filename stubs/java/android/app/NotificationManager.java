// Stand-in for android.app.NotificationManager: keeps the posted notifications (the host's
// screen lists them and taps them).
package android.app;

import java.util.LinkedHashMap;
import java.util.Map;

public class NotificationManager {
    private static final NotificationManager INSTANCE = new NotificationManager();
    private final Map<Integer, Notification> posted = new LinkedHashMap<>();

    static NotificationManager get() {
        return INSTANCE;
    }

    public synchronized void notify(int id, Notification notification) {
        posted.remove(id);
        posted.put(id, notification);
    }

    public synchronized void cancel(int id) {
        posted.remove(id);
    }

    public synchronized void cancelAll() {
        posted.clear();
    }

    /** The user lets the app post notifications. */
    public boolean areNotificationsEnabled() {
        return true;
    }

    public synchronized Map<Integer, Notification> posted() {
        return new LinkedHashMap<>(posted);
    }
}
