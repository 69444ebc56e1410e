// Stand-in for android.content.Intent: the class to start and its extras.
package android.content;

import android.os.Bundle;

public class Intent {
    public static final int FLAG_ACTIVITY_REORDER_TO_FRONT = 0x00020000;

    private Class<?> component;
    private String action;
    private String packageName;
    private int flags;
    private final Bundle extras = new Bundle();

    public Intent() {
    }

    public Intent(String action) {
        this.action = action;
    }

    public Intent(Context packageContext, Class<?> cls) {
        this.component = cls;
    }

    public Class<?> getComponentClass() { return component; }
    public String getAction() { return action; }
    public Intent setPackage(String packageName) { this.packageName = packageName; return this; }
    public String getPackage() { return packageName; }
    public Intent addFlags(int flags) { this.flags |= flags; return this; }
    public int getFlags() { return flags; }
    public Intent putExtra(String key, Bundle value) { extras.putBundle(key, value); return this; }
    public Bundle getBundleExtra(String key) { return extras.getBundle(key); }
    public Intent putExtra(String key, String value) { extras.putString(key, value); return this; }
    public Intent putExtra(String key, int value) { extras.putInt(key, value); return this; }
    public Intent putExtra(String key, boolean value) { extras.putBoolean(key, value); return this; }
    public String getStringExtra(String key) { return extras.getString(key); }
    public int getIntExtra(String key, int fallback) { return extras.getInt(key, fallback); }
    public boolean getBooleanExtra(String key, boolean fallback) { return extras.getBoolean(key, fallback); }
}
