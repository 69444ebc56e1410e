// Stand-in for android.app.Activity: lifecycle callbacks that ActivityThread runs, a content view
// built from layout XML, and finish.
package android.app;

import android.content.Context;
import android.content.Intent;
import android.os.Bundle;
import android.view.LayoutInflater;
import android.view.View;

public class Activity extends Context {
    private Intent intent;
    private View content;
    private boolean finishing;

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

    public void runOnUiThread(Runnable action) {
        ActivityThread.post(action);
    }

    public boolean isFinishing() { return finishing; }

    public void finish() {
        finishing = true;
        ActivityThread.finish(this);
    }
}
