// Stand-in for Firebase Cloud Messaging on the device: issues a registration token, keeps topic
// subscriptions, and delivers a message that the host or a test hands it to the app's
// messaging service (the service the app's manifest declares for MESSAGING_EVENT), on the main
// thread.
package com.google.firebase.messaging;

import android.app.ActivityThread;
import java.util.LinkedHashMap;
import java.util.Map;
import java.util.Set;
import java.util.TreeSet;
import java.util.UUID;
import org.json.JSONObject;

public final class FirebaseMessaging {
    public static final String MESSAGING_EVENT = "com.google.firebase.MESSAGING_EVENT";
    private static final FirebaseMessaging INSTANCE = new FirebaseMessaging();
    private final Set<String> topics = new TreeSet<>();
    private String token;

    public static FirebaseMessaging getInstance() {
        return INSTANCE;
    }

    public synchronized String getToken() {
        if (token == null) token = UUID.randomUUID().toString();
        return token;
    }

    public synchronized void deleteToken() {
        token = null;
        topics.clear();
    }

    public synchronized void subscribeToTopic(String topic) {
        topics.add(topic);
    }

    public synchronized void unsubscribeFromTopic(String topic) {
        topics.remove(topic);
    }

    public synchronized Set<String> topics() {
        return new TreeSet<>(topics);
    }

    /** A message arrives: its data (a JSON object of strings) goes to the app's messaging service. */
    public static void deliver(String json) throws Exception {
        JSONObject o = new JSONObject(json);
        Map<String, String> data = new LinkedHashMap<>();
        for (java.util.Iterator<String> keys = o.keys(); keys.hasNext(); ) {
            String key = keys.next();
            data.put(key, o.getString(key));
        }
        FirebaseMessagingService service = (FirebaseMessagingService) Class.forName(ActivityThread.declaredService(MESSAGING_EVENT))
                .getDeclaredConstructor().newInstance();
        ActivityThread.post(() -> service.onMessageReceived(new RemoteMessage(data)));
    }
}
