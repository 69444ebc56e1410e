// Stand-in for android.app.Dialog: a content view from layout XML, shown over the activity; the
// host's screen prints and taps the dialog that is showing.
package android.app;

import android.content.Context;
import android.view.LayoutInflater;
import android.view.View;

public class Dialog {
    private final Context context;
    private View content;
    private CharSequence title;
    private boolean showing;

    public Dialog(Context context) {
        this.context = context;
    }

    public Context getContext() { return context; }

    public void setContentView(int layoutResID) {
        content = LayoutInflater.from(context).inflate(layoutResID, null);
    }

    public View getContentView() { return content; }

    public View findViewById(int id) {
        return content == null ? null : content.findViewById(id);
    }

    public void setTitle(CharSequence title) { this.title = title; }
    public CharSequence getTitle() { return title; }
    public boolean isShowing() { return showing; }

    public void show() {
        showing = true;
        ActivityThread.showing(this, true);
    }

    public void hide() {
        showing = false;
        ActivityThread.showing(this, false);
    }

    public void dismiss() {
        hide();
    }
}
