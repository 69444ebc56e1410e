package com.brinora.starlib.adapters.push;

import android.app.Activity;
import android.app.NotificationManager;
import android.content.Context;
import android.content.Intent;
import android.os.Bundle;
import com.brinora.starlib.MainActivity;

/** Opened by a tap on a notification (or on an action button that opens the app). */
public class PushHandlerActivity extends Activity implements PushConstants {
    @Override
    public void onCreate(Bundle savedInstanceState) {
        super.onCreate(savedInstanceState);
        Intent intent = getIntent();
        Bundle extras = intent.getBundleExtra(PUSH_BUNDLE);
        ((NotificationManager) getSystemService(Context.NOTIFICATION_SERVICE)).cancel(intent.getIntExtra(NOT_ID, 0));
        boolean open = intent.getBooleanExtra(FOREGROUND, true);
        if (extras != null) {
            extras.putBoolean(FOREGROUND, false);
            extras.putBoolean(COLDSTART, !PushPlugin.isActive());
            String callback = intent.getStringExtra(CALLBACK);
            if (callback != null) extras.putString(ACTION_CALLBACK, callback);
            PushPlugin.sendExtras(extras);
        }
        finish();
        if (open) {
            startActivity(new Intent(this, MainActivity.class).addFlags(Intent.FLAG_ACTIVITY_REORDER_TO_FRONT));
        }
    }
}
