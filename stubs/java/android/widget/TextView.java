// Stand-in for android.widget.TextView: a view with text (android:text in its layout).
package android.widget;

import android.content.Context;
import android.content.res.Resources;
import android.view.View;

public class TextView extends View {
    private CharSequence text = "";

    public TextView(Context context) {
        super(context);
    }

    public void setText(CharSequence text) { this.text = text; }

    @Override
    protected void inflated(org.w3c.dom.Element xml, Resources res) {
        if (xml.hasAttribute("android:text")) text = res.value(xml.getAttribute("android:text"));
    }

    @Override
    protected void describeState(StringBuilder out) {
        if (text.length() > 0) out.append(" text=\"").append(text).append('"');
    }
}
