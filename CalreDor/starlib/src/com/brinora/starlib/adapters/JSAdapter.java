package com.brinora.starlib.adapters;

import com.brinora.starlib.adapters.mymo.PluginAdapterDelegate;
import com.brinora.starlib.adapters.mymo.PluginResult;
import org.json.JSONArray;
import org.json.JSONObject;

/** The page's callback for one call: its answers go back through the delegate. */
public class JSAdapter {
    private final PluginAdapterDelegate delegate;
    private final String callbackId;

    public JSAdapter(PluginAdapterDelegate delegate, String callbackId) {
        this.delegate = delegate;
        this.callbackId = callbackId;
    }

    public String getCallbackId() { return callbackId; }

    public void sendPluginResult(PluginResult result) {
        delegate.sendPluginResult(result, this);
    }

    public void success(String message) { sendPluginResult(new PluginResult(PluginResult.Status.OK, message)); }
    public void success(JSONObject message) { sendPluginResult(new PluginResult(PluginResult.Status.OK, message)); }
    public void success(JSONArray message) { sendPluginResult(new PluginResult(PluginResult.Status.OK, message)); }
    public void error(String message) { sendPluginResult(new PluginResult(PluginResult.Status.ERROR, message)); }
}
