// Stand-in for android.view.ViewGroup: a view holding child views.
package android.view;

import android.content.Context;
import java.util.ArrayList;
import java.util.List;

public class ViewGroup extends View {
    private final List<View> children = new ArrayList<>();

    public ViewGroup(Context context) {
        super(context);
    }

    public void addView(View child) { children.add(child); }
    public int getChildCount() { return children.size(); }
    public View getChildAt(int index) { return children.get(index); }

    @Override
    public View findViewById(int id) {
        View self = super.findViewById(id);
        for (int i = 0; self == null && i < children.size(); i++) self = children.get(i).findViewById(id);
        return self;
    }

    @Override
    public void describe(StringBuilder out, String indent) {
        super.describe(out, indent);
        for (View child : children) child.describe(out, indent + "  ");
    }
}
