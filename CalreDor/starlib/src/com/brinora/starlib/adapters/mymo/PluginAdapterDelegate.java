package com.brinora.starlib.adapters.mymo;

import android.app.Activity;
import android.view.View;
import com.brinora.starlib.adapters.JSAdapter;

/** What an adapter needs of the screen that hosts the page. */
public interface PluginAdapterDelegate {
    Activity getActivity();

    View getView();

    /** Sends the page an event named name for target, with a JSON value. */
    void fireEvent(String target, String name, String json);

    /** Answers the page's call that callback stands for. */
    void sendPluginResult(PluginResult result, JSAdapter callback);
}
