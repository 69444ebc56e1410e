// Stand-in for android.webkit.WebView: it renders nothing; it records the loaded URL and the
// scripts evaluated in the page, and keeps its JavaScript interfaces by name so that the host can
// call them as the page's script would.
package android.webkit;

import android.content.Context;
import android.view.View;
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

    @Override
    protected void describeState(StringBuilder out) {
        out.append(" url=").append(url);
    }
}
