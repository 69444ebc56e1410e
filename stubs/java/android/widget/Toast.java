// Stand-in for android.widget.Toast: the last shown toast is part of the host's screen.
package android.widget;

import android.app.ActivityThread;
import android.content.Context;

public class Toast {
    public static final int LENGTH_SHORT = 0;
    public static final int LENGTH_LONG = 1;

    private final CharSequence text;

    private Toast(CharSequence text) {
        this.text = text;
    }

    public static Toast makeText(Context context, CharSequence text, int duration) {
        return new Toast(text);
    }

    public void show() {
        ActivityThread.toast(String.valueOf(text));
    }
}
