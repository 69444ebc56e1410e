// Stand-in for android.os.Bundle: a map of keyed values.
package android.os;

import java.util.ArrayList;
import java.util.LinkedHashMap;
import java.util.Map;
import java.util.Set;

public final class Bundle {
    private final Map<String, Object> values = new LinkedHashMap<>();

    public Bundle() {
    }

    public Bundle(Bundle other) {
        values.putAll(other.values);
    }

    public Set<String> keySet() { return values.keySet(); }
    public Object get(String key) { return values.get(key); }
    public void putString(String key, String value) { values.put(key, value); }
    public void putInt(String key, int value) { values.put(key, value); }
    public void putBoolean(String key, boolean value) { values.put(key, value); }
    public void putBundle(String key, Bundle value) { values.put(key, value); }
    public Bundle getBundle(String key) { return (Bundle) values.get(key); }

    public void putStringArrayList(String key, ArrayList<String> value) { values.put(key, value); }
    public void putParcelable(String key, Parcelable value) { values.put(key, value); }

    @SuppressWarnings("unchecked")
    public ArrayList<String> getStringArrayList(String key) { return (ArrayList<String>) values.get(key); }

    @SuppressWarnings("unchecked")
    public <T extends Parcelable> T getParcelable(String key) { return (T) values.get(key); }

    public String getString(String key) {
        Object v = values.get(key);
        return v == null ? null : v.toString();
    }

    public int getInt(String key, int fallback) {
        Object v = values.get(key);
        return v instanceof Integer ? (Integer) v : fallback;
    }

    public boolean getBoolean(String key, boolean fallback) {
        Object v = values.get(key);
        return v instanceof Boolean ? (Boolean) v : fallback;
    }

    @Override
    public String toString() {
        return "Bundle" + values;
    }
}
