// Stand-in for android.app.PendingIntent: carries the IntentSender of a screen another app shows.
package android.app;

import android.content.IntentSender;
import android.os.Parcelable;

public final class PendingIntent implements Parcelable {
    private final IntentSender sender;

    public PendingIntent(IntentSender sender) {
        this.sender = sender;
    }

    public IntentSender getIntentSender() {
        return sender;
    }
}
