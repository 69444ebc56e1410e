// Stand-in for android.app.PendingIntent: what another app (the store, the notification shade)
// starts for this one: an activity, a broadcast to a receiver, or a screen that answers with a
// result (IntentSender).
package android.app;

import android.content.BroadcastReceiver;
import android.content.Context;
import android.content.Intent;
import android.content.IntentSender;
import android.os.Parcelable;

public final class PendingIntent implements Parcelable {
    public static final int FLAG_UPDATE_CURRENT = 0x08000000;

    private final IntentSender sender;
    private final Context context;
    private final Intent intent;
    private final boolean broadcast;

    public PendingIntent(IntentSender sender) {
        this(sender, null, null, false);
    }

    private PendingIntent(IntentSender sender, Context context, Intent intent, boolean broadcast) {
        this.sender = sender;
        this.context = context;
        this.intent = intent;
        this.broadcast = broadcast;
    }

    public static PendingIntent getActivity(Context context, int requestCode, Intent intent, int flags) {
        return new PendingIntent(null, context, intent, false);
    }

    public static PendingIntent getBroadcast(Context context, int requestCode, Intent intent, int flags) {
        return new PendingIntent(null, context, intent, true);
    }

    public IntentSender getIntentSender() {
        return sender;
    }

    /** Starts the activity, or delivers the broadcast to its receiver on the main thread. */
    public void send() {
        if (!broadcast) {
            ActivityThread.startActivity(intent);
            return;
        }
        ActivityThread.post(() -> {
            try {
                ((BroadcastReceiver) intent.getComponentClass().getDeclaredConstructor().newInstance()).onReceive(context, intent);
            } catch (ReflectiveOperationException e) {
                throw new IllegalStateException(e);
            }
        });
    }
}
