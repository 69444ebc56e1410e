package com.brinora.starlib.adapters.push;

import android.app.NotificationManager;
import android.content.Context;

public class PermissionUtils {
    /** Whether the app may do op; OP_POST_NOTIFICATION: post notifications. */
    public static boolean hasPermission(Context context, String op) {
        return "OP_POST_NOTIFICATION".equals(op)
                && ((NotificationManager) context.getSystemService(Context.NOTIFICATION_SERVICE)).areNotificationsEnabled();
    }
}
