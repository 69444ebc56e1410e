package com.brinora.starlib;

import android.app.Activity;
import android.content.Intent;
import android.os.Bundle;
import android.view.View;
import android.webkit.JavascriptInterface;
import android.webkit.WebView;
import com.brinora.starlib.adapters.JSAdapter;
import com.brinora.starlib.adapters.donate.DonateAdapter;
import com.brinora.starlib.adapters.push.PushPlugin;
import com.brinora.starlib.adapters.mymo.PluginAdapterDelegate;
import com.brinora.starlib.adapters.mymo.PluginResult;
import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

/** The store screen: a WebView page whose script calls the native adapters through one bridge. */
public class MainActivity extends Activity implements PluginAdapterDelegate {
    static final String PAGE = "file:///android_asset/index.html";

    private WebView webView;
    private DonateAdapter donateAdapter;
    private PushPlugin pushPlugin;

    @Override
    protected void onCreate(Bundle savedInstanceState) {
        super.onCreate(savedInstanceState);
        setContentView(R.layout.activity_main);
        webView = (WebView) findViewById(R.id.wv);
        donateAdapter = new DonateAdapter(this);
        donateAdapter.onCreate();
        pushPlugin = new PushPlugin(this);
        webView.addJavascriptInterface(new Bridge(), "starlib");
        webView.loadUrl(PAGE);
    }

    /** The page's entry: exec(adapter, action, argsJson, callbackId), run on the main thread. */
    class Bridge {
        @JavascriptInterface
        public void exec(final String adapter, final String action, final String argsJson, final String callbackId) {
            runOnUiThread(new Runnable() {
                @Override
                public void run() {
                    route(adapter, action, argsJson, new JSAdapter(MainActivity.this, callbackId));
                }
            });
        }
    }

    void route(String adapter, String action, String argsJson, JSAdapter callback) {
        JSONArray args;
        try {
            args = new JSONArray(argsJson == null ? "[]" : argsJson);
        } catch (JSONException e) {
            callback.error("Bad arguments: " + e.getMessage());
            return;
        }
        switch (String.valueOf(adapter)) {
            case "donate":
                donateAdapter.execute(action, args, callback);
                break;
            case "push":
                pushPlugin.execute(action, args, callback);
                break;
            default:
                callback.error("Unknown adapter: " + adapter);
        }
    }

    @Override
    protected void onActivityResult(int requestCode, int resultCode, Intent data) {
        if (!donateAdapter.catchedResult(requestCode, resultCode, data)) super.onActivityResult(requestCode, resultCode, data);
    }

    @Override
    protected void onResume() {
        super.onResume();
        pushPlugin.onResume();
    }

    @Override
    protected void onPause() {
        super.onPause();
        pushPlugin.onPause();
    }

    @Override
    protected void onDestroy() {
        donateAdapter.Dispose();
        pushPlugin.onDestroy();
        super.onDestroy();
    }

    @Override
    public Activity getActivity() {
        return this;
    }

    @Override
    public View getView() {
        return webView;
    }

    @Override
    public void fireEvent(String target, String name, String json) {
        webView.evaluateJavascript("starlib.fireEvent(" + JSONObject.quote(target) + ", "
                + JSONObject.quote(name) + ", " + json + ");", null);
    }

    @Override
    public void sendPluginResult(PluginResult result, JSAdapter callback) {
        webView.evaluateJavascript("starlib.callback(" + JSONObject.quote(callback.getCallbackId()) + ", "
                + JSONObject.quote(result.getStatus().name()) + ", " + result.getMessage() + ", "
                + result.getKeepCallback() + ");", null);
    }
}
