// Stand-in for android.app.Activity: lifecycle callbacks that ActivityThread runs, a content view
// built from layout XML, and finish.
package android.app;

import android.content.Context;
import android.content.Intent;
import android.content.IntentSender;
import android.os.Bundle;
import android.view.LayoutInflater;
import android.view.View;

public class Activity extends Context {
    public static final int RESULT_OK = -1;
    public static final int RESULT_CANCELED = 0;

    private Intent intent;
    private View content;

    protected void onCreate(Bundle savedInstanceState) {
    }

    protected void onStart() {
    }

    protected void onResume() {
    }

    protected void onPause() {
    }

    protected void onDestroy() {
    }

    protected void onActivityResult(int requestCode, int resultCode, Intent data) {
    }

    public Intent getIntent() { return intent; }
    public void setIntent(Intent intent) { this.intent = intent; }

    public void setContentView(int layoutResID) {
        content = LayoutInflater.from(this).inflate(layoutResID, null);
    }

    public View getContentView() { return content; }

    public View findViewById(int id) {
        return content == null ? null : content.findViewById(id);
    }

    /** Shows the screen behind the sender; its answer comes back to onActivityResult. */
    public void startIntentSenderForResult(final IntentSender intent, final int requestCode, Intent fillInIntent,
            int flagsMask, int flagsValues, int extraFlags) throws IntentSender.SendIntentException {
        ActivityThread.post(() -> {
            Intent data = new Intent();
            int resultCode = intent.answer(data);
            ActivityThread.deliverResult(this, requestCode, resultCode, data);
        });
    }

    public void runOnUiThread(Runnable action) {
        ActivityThread.post(action);
    }

    public void finish() {
        ActivityThread.finish(this);
    }
}
