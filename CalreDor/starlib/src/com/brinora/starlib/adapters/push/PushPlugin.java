package com.brinora.starlib.adapters.push;

import android.app.NotificationManager;
import android.content.Context;
import android.os.Bundle;
import android.util.Log;
import com.brinora.starlib.MainActivity;
import com.brinora.starlib.adapters.JSAdapter;
import com.brinora.starlib.adapters.mymo.PluginResult;
import com.google.firebase.messaging.FirebaseMessaging;
import me.leolin.shortcutbadger.ShortcutBadger;
import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

/**
 * The page's push adapter ("push"): registration with the push service, topics, the badge and
 * notifications. Messages reach the page as events on the callback of its init call; those that
 * arrive before the page is there wait for it.
 */
public class PushPlugin implements PushConstants {
    public static final String LOG_TAG = "PushPlugin";

    private static JSAdapter pushContext;
    private static Bundle cachedExtras;
    private static boolean foreground;
    private static String registrationId;

    private final MainActivity activity;

    public PushPlugin(MainActivity activity) {
        this.activity = activity;
        foreground = true;
    }

    /** The app's screen comes to the front or leaves it. */
    public void onResume() { foreground = true; }
    public void onPause() { foreground = false; }

    /** The screen is gone: messages wait for the next screen's init call. */
    public void onDestroy() { pushContext = null; }

    /** The page's entry; false (and an error) for an action it does not know. */
    public boolean execute(String action, JSONArray args, JSAdapter callback) {
        Context context = activity.getApplicationContext();
        FirebaseMessaging messaging = FirebaseMessaging.getInstance();
        try {
            switch (action) {
                case INITIALIZE: {
                    pushContext = callback;
                    JSONObject options = args.optJSONObject(0);
                    JSONObject android = options == null ? null : options.optJSONObject(ANDROID);
                    String token = messaging.getToken();
                    setRegistrationID(token);
                    JSONArray topics = android == null ? null : android.optJSONArray(TOPICS);
                    for (int i = 0; topics != null && i < topics.length(); i++) messaging.subscribeToTopic(topics.getString(i));
                    if (android != null && android.optBoolean(CLEAR_BADGE)) setApplicationIconBadgeNumber(context, 0);
                    sendEvent(new JSONObject().put(REGISTRATION_ID, token).put("registrationType", "FCM"));
                    if (cachedExtras != null) {
                        sendExtras(cachedExtras);
                        cachedExtras = null;
                    }
                    return true;
                }
                case UNREGISTER: {
                    JSONArray topics = args.optJSONArray(0);
                    if (topics == null) {
                        messaging.deleteToken();
                        registrationId = null;
                        pushContext = null;
                    }
                    for (int i = 0; topics != null && i < topics.length(); i++) messaging.unsubscribeFromTopic(topics.getString(i));
                    callback.success("unregistered");
                    return true;
                }
                case SUBSCRIBE:
                    messaging.subscribeToTopic(args.getString(0));
                    callback.success(args.getString(0));
                    return true;
                case UNSUBSCRIBE:
                    messaging.unsubscribeFromTopic(args.getString(0));
                    callback.success(args.getString(0));
                    return true;
                case HAS_PERMISSION:
                    callback.success(new JSONObject().put("isEnabled", PermissionUtils.hasPermission(context, "OP_POST_NOTIFICATION")));
                    return true;
                case SET_APPLICATION_ICON_BADGE_NUMBER:
                    setApplicationIconBadgeNumber(context, args.getJSONObject(0).getInt(BADGE));
                    callback.success(BADGE);
                    return true;
                case CLEAR_ALL_NOTIFICATIONS:
                    ((NotificationManager) context.getSystemService(Context.NOTIFICATION_SERVICE)).cancelAll();
                    callback.success(CLEAR_ALL_NOTIFICATIONS);
                    return true;
                case FINISH:
                    callback.success(FINISH);
                    return true;
                default:
                    callback.error("Invalid action : " + action);
                    return false;
            }
        } catch (JSONException e) {
            callback.error("Bad arguments for " + action + ": " + e.getMessage());
            return false;
        }
    }

    /** An event for the page on its init call's callback. */
    public static void sendEvent(JSONObject json) {
        if (pushContext == null) return;
        PluginResult result = new PluginResult(PluginResult.Status.OK, json);
        result.setKeepCallback(true);
        pushContext.sendPluginResult(result);
    }

    public static void sendError(String message) {
        if (pushContext == null) return;
        PluginResult result = new PluginResult(PluginResult.Status.ERROR, message);
        result.setKeepCallback(true);
        pushContext.sendPluginResult(result);
    }

    /** A message's extras to the page, or kept for it until its init call when it is not there. */
    public static void sendExtras(Bundle extras) {
        if (extras == null) return;
        if (pushContext == null) {
            cachedExtras = extras;
            return;
        }
        try {
            sendEvent(toJson(extras));
        } catch (JSONException e) {
            Log.e(LOG_TAG, "sendExtras: " + e);
        }
    }

    /** message, title, count, sound and image as the page knows them; the rest in additionalData. */
    private static JSONObject toJson(Bundle extras) throws JSONException {
        JSONObject json = new JSONObject();
        JSONObject additionalData = new JSONObject();
        for (String key : extras.keySet()) {
            Object value = extras.get(key);
            if (key.equals(MESSAGE) || key.equals(BODY)) json.put(MESSAGE, value);
            else if (key.equals(TITLE)) json.put(TITLE, value);
            else if (key.equals(MSGCNT) || key.equals(BADGE)) json.put(COUNT, value);
            else if (key.equals(SOUNDNAME) || key.equals(SOUND)) json.put(SOUND, value);
            else if (key.equals(IMAGE)) json.put(IMAGE, value);
            else additionalData.put(key, value);
        }
        return json.put(ADDITIONAL_DATA, additionalData);
    }

    /** The count on the app's launcher icon; 0 removes it. */
    public static void setApplicationIconBadgeNumber(Context context, int badgeCount) {
        if (badgeCount > 0) ShortcutBadger.applyCount(context, badgeCount);
        else ShortcutBadger.removeCount(context);
    }

    protected static void setRegistrationID(String token) {
        registrationId = token;
    }

    /** Whether the page has called init, so messages reach it at once. */
    public static boolean isActive() {
        return pushContext != null;
    }

    public static boolean isInForeground() {
        return foreground;
    }
}
