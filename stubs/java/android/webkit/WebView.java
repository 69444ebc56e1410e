// Stand-in for android.webkit.WebView: it renders nothing; it records the loaded URL and the
// scripts evaluated in the page, and keeps its JavaScript interfaces by name so that the host can
// call them as the page's script would.
package android.webkit;

import android.content.Context;
import android.view.View;
import java.lang.reflect.Method;
import java.util.ArrayList;
import java.util.LinkedHashMap;
import java.util.List;
import java.util.Map;

public class WebView extends View {
    private String url;
    private final List<String> scripts = new ArrayList<>();
    private final Map<String, Object> interfaces = new LinkedHashMap<>();

    public WebView(Context context) {
        super(context);
    }

    public void loadUrl(String url) {
        this.url = url;
    }

    public synchronized void evaluateJavascript(String script, ValueCallback<String> resultCallback) {
        scripts.add(script);
        if (resultCallback != null) resultCallback.onReceiveValue(null);
    }

    /** The scripts evaluated so far, oldest first. */
    public synchronized List<String> getScripts() { return new ArrayList<>(scripts); }

    public void addJavascriptInterface(Object object, String name) {
        interfaces.put(name, object);
    }

    /** What the page's script does: calls a @JavascriptInterface method of an interface. */
    public void callInterface(String name, String method, String... args) throws Exception {
        Object target = interfaces.get(name);
        if (target == null) throw new IllegalArgumentException("no JavaScript interface " + name);
        for (Method m : target.getClass().getMethods()) {
            if (m.getName().equals(method) && m.isAnnotationPresent(JavascriptInterface.class)
                    && m.getParameterCount() == args.length) {
                m.setAccessible(true);
                m.invoke(target, (Object[]) args);
                return;
            }
        }
        throw new IllegalArgumentException("no method " + method + " on " + name);
    }

    public List<String> getInterfaceNames() { return new ArrayList<>(interfaces.keySet()); }

    @Override
    protected void describeState(StringBuilder out) {
        out.append(" url=").append(url);
        for (String script : getScripts()) out.append("\n      script: ").append(script);
    }
}
