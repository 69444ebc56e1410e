// Stand-in for android.view.LayoutInflater: builds views from a layout XML of res/. A tag names
// a class of android.widget, android.webkit or android.view, or a full class name; an unknown one
// becomes a plain View or ViewGroup.
package android.view;

import android.content.Context;
import android.content.res.Resources;
import org.w3c.dom.Element;
import org.w3c.dom.Node;
import org.w3c.dom.NodeList;

public class LayoutInflater {
    private final Context context;

    private LayoutInflater(Context context) {
        this.context = context;
    }

    public static LayoutInflater from(Context context) {
        return new LayoutInflater(context);
    }

    public View inflate(int resource, ViewGroup root) {
        View view = build(context.getResources().layout(resource).getDocumentElement());
        if (root != null) root.addView(view);
        return view;
    }

    private View build(Element e) {
        Resources res = context.getResources();
        NodeList nodes = e.getChildNodes();
        boolean group = false;
        for (int i = 0; i < nodes.getLength(); i++) group |= nodes.item(i).getNodeType() == Node.ELEMENT_NODE;
        View view = create(e.getTagName(), group);
        String id = e.getAttribute("android:id");
        if (!id.isEmpty()) view.setId(res.getIdentifier(id.substring(id.indexOf('/') + 1), "id", null));
        String visibility = e.getAttribute("android:visibility");
        if (visibility.equals("gone")) view.setVisibility(View.GONE);
        if (visibility.equals("invisible")) view.setVisibility(View.INVISIBLE);
        for (int i = 0; i < nodes.getLength(); i++) {
            if (nodes.item(i).getNodeType() == Node.ELEMENT_NODE) ((ViewGroup) view).addView(build((Element) nodes.item(i)));
        }
        return view;
    }

    private View create(String tag, boolean group) {
        String[] names = tag.contains(".") ? new String[] {tag}
                : new String[] {"android.widget." + tag, "android.webkit." + tag, "android.view." + tag};
        for (String name : names) {
            try {
                return (View) Class.forName(name).getConstructor(Context.class).newInstance(context);
            } catch (ClassNotFoundException e) {
                // try the next package
            } catch (ReflectiveOperationException e) {
                throw new IllegalStateException(e);
            }
        }
        return group ? new ViewGroup(context) : new View(context);
    }
}
