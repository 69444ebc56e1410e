package com.brinora.starlib.adapters.mymo;

import org.json.JSONArray;
import org.json.JSONObject;

/** An answer to the page: a status, a message (a JSON value) and whether the callback stays. */
public class PluginResult {
    public enum Status { OK, ERROR }

    private final Status status;
    private final String message;
    private boolean keepCallback;

    public PluginResult(Status status, String message) {
        this.status = status;
        this.message = message == null ? "null" : JSONObject.quote(message);
    }

    public PluginResult(Status status, JSONObject message) {
        this.status = status;
        this.message = String.valueOf(message);
    }

    public PluginResult(Status status, JSONArray message) {
        this.status = status;
        this.message = String.valueOf(message);
    }

    public Status getStatus() { return status; }

    /** The message as JSON text. */
    public String getMessage() { return message; }

    public boolean getKeepCallback() { return keepCallback; }

    public void setKeepCallback(boolean keepCallback) { this.keepCallback = keepCallback; }
}
