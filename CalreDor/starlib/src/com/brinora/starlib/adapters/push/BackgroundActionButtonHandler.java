package com.brinora.starlib.adapters.push;

import android.app.NotificationManager;
import android.content.BroadcastReceiver;
import android.content.Context;
import android.content.Intent;
import android.os.Bundle;

/** A notification's action button that does not open the app: its extras go to the page. */
public class BackgroundActionButtonHandler extends BroadcastReceiver implements PushConstants {
    @Override
    public void onReceive(Context context, Intent intent) {
        Bundle extras = intent.getBundleExtra(PUSH_BUNDLE);
        ((NotificationManager) context.getSystemService(Context.NOTIFICATION_SERVICE)).cancel(intent.getIntExtra(NOT_ID, 0));
        if (extras == null) return;
        extras.putBoolean(FOREGROUND, false);
        extras.putBoolean(COLDSTART, false);
        extras.putString(ACTION_CALLBACK, intent.getStringExtra(CALLBACK));
        PushPlugin.sendExtras(extras);
    }
}
