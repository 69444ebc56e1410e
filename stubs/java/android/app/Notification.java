// Stand-in for android.app.Notification and its Builder: the texts, count, the tap's
// PendingIntent and the action buttons, readable by the host's screen.
package android.app;

import android.content.Context;
import java.util.ArrayList;
import java.util.List;

public class Notification {
    public CharSequence title;
    public CharSequence text;
    public int number;
    public PendingIntent contentIntent;
    public final List<Action> actions = new ArrayList<>();

    public static class Action {
        public final CharSequence title;
        public final PendingIntent actionIntent;

        public Action(int icon, CharSequence title, PendingIntent intent) {
            this.title = title;
            this.actionIntent = intent;
        }
    }

    public static class Builder {
        private final Notification n = new Notification();

        public Builder(Context context) {
        }

        public Builder setContentTitle(CharSequence title) { n.title = title; return this; }
        public Builder setContentText(CharSequence text) { n.text = text; return this; }
        public Builder setNumber(int number) { n.number = number; return this; }
        public Builder setContentIntent(PendingIntent intent) { n.contentIntent = intent; return this; }
        public Builder setAutoCancel(boolean autoCancel) { return this; }
        public Builder addAction(int icon, CharSequence title, PendingIntent intent) { n.actions.add(new Action(icon, title, intent)); return this; }
        public Notification build() { return n; }
    }
}
