package com.brinora.starlib.adapters.push;

import android.app.Notification;
import android.app.NotificationManager;
import android.app.PendingIntent;
import android.content.Context;
import android.content.Intent;
import android.os.Bundle;
import android.os.Handler;
import android.os.Looper;
import android.util.Log;
import com.google.firebase.messaging.FirebaseMessagingService;
import com.google.firebase.messaging.RemoteMessage;
import java.util.Map;
import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

/**
 * Receives the push service's messages: straight to the page while the app is in front, else a
 * notification whose tap opens PushHandlerActivity and whose action buttons open it too or, when
 * an action says foreground false, broadcast to BackgroundActionButtonHandler.
 */
public class FCMService extends FirebaseMessagingService implements PushConstants {
    private static int requestCode;

    @Override
    public void onMessageReceived(RemoteMessage message) {
        Bundle extras = new Bundle();
        for (Map.Entry<String, String> e : message.getData().entrySet()) extras.putString(e.getKey(), e.getValue());
        if (PushPlugin.isInForeground()) {
            extras.putBoolean(FOREGROUND, true);
            extras.putBoolean(COLDSTART, false);
            new Handler(Looper.getMainLooper()).post(() -> PushPlugin.sendExtras(extras));
            return;
        }
        extras.putBoolean(FOREGROUND, false);
        try {
            notify(extras);
        } catch (JSONException e) {
            Log.e(PushPlugin.LOG_TAG, "bad actions in message: " + e);
        }
    }

    private void notify(Bundle extras) throws JSONException {
        int notId = Integer.parseInt(extras.getString(NOT_ID) == null ? "0" : extras.getString(NOT_ID));
        Notification.Builder builder = new Notification.Builder(this)
                .setContentTitle(extras.getString(TITLE))
                .setContentText(extras.getString(MESSAGE) == null ? extras.getString(BODY) : extras.getString(MESSAGE))
                .setContentIntent(PendingIntent.getActivity(this, ++requestCode, handler(extras, notId, PushHandlerActivity.class), PendingIntent.FLAG_UPDATE_CURRENT))
                .setAutoCancel(true);
        if (extras.getString(MSGCNT) != null) builder.setNumber(Integer.parseInt(extras.getString(MSGCNT)));
        JSONArray actions = extras.getString(ACTIONS) == null ? null : new JSONArray(extras.getString(ACTIONS));
        for (int i = 0; actions != null && i < actions.length(); i++) {
            JSONObject action = actions.getJSONObject(i);
            boolean open = action.optBoolean(FOREGROUND, true);
            Intent intent = handler(extras, notId, open ? PushHandlerActivity.class : BackgroundActionButtonHandler.class)
                    .putExtra(CALLBACK, action.getString(CALLBACK)).putExtra(FOREGROUND, open);
            PendingIntent pending = open ? PendingIntent.getActivity(this, ++requestCode, intent, PendingIntent.FLAG_UPDATE_CURRENT)
                    : PendingIntent.getBroadcast(this, ++requestCode, intent, PendingIntent.FLAG_UPDATE_CURRENT);
            builder.addAction(0, action.getString(TITLE), pending);
        }
        ((NotificationManager) getSystemService(Context.NOTIFICATION_SERVICE)).notify(notId, builder.build());
    }

    private Intent handler(Bundle extras, int notId, Class<?> target) {
        return new Intent(this, target).putExtra(PUSH_BUNDLE, new Bundle(extras)).putExtra(NOT_ID, notId);
    }
}
