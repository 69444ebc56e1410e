// Stand-in for android.widget.TextView: a view with text.
package android.widget;

import android.content.Context;
import android.view.View;

public class TextView extends View {
    private CharSequence text = "";

    public TextView(Context context) {
        super(context);
    }

    public void setText(CharSequence text) { this.text = text; }

    @Override
    protected void describeState(StringBuilder out) {
        if (text.length() > 0) out.append(" text=\"").append(text).append('"');
    }
}
