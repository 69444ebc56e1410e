// Stand-in for android.view.View: id, visibility, click listener, and a text form of itself
// for the host's screen.
package android.view;

import android.content.Context;

public class View {
    public static final int VISIBLE = 0;
    public static final int INVISIBLE = 4;
    public static final int GONE = 8;

    public interface OnClickListener {
        void onClick(View v);
    }

    private final Context context;
    private int id = -1;
    private int visibility = VISIBLE;
    private OnClickListener onClick;

    public View(Context context) {
        this.context = context;
    }

    public void setId(int id) { this.id = id; }
    public void setVisibility(int visibility) { this.visibility = visibility; }
    public void setOnClickListener(OnClickListener l) { onClick = l; }

    public boolean performClick() {
        if (onClick == null) return false;
        onClick.onClick(this);
        return true;
    }

    public View findViewById(int id) {
        return this.id == id ? this : null;
    }

    /** One line a view: class, id name, visibility and what the subclass adds; children indented. */
    public void describe(StringBuilder out, String indent) {
        out.append(indent).append(getClass().getSimpleName());
        if (id != -1) out.append(" id=").append(context.getResources().getResourceEntryName(id));
        out.append(visibility == VISIBLE ? " visible" : visibility == GONE ? " gone" : " invisible");
        describeState(out);
        out.append('\n');
    }

    protected void describeState(StringBuilder out) {
    }
}
