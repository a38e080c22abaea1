// Stand-in for android.os.Bundle of the Android host: a map of named values.
package android.os;

import java.util.LinkedHashMap;
import java.util.Map;
import java.util.Set;

public final class Bundle {
    private final Map<String, Object> map = new LinkedHashMap<>();

    public Bundle() {}

    public Bundle(Bundle other) { putAll(other); }

    public void putAll(Bundle other) { if (other != null) map.putAll(other.map); }

    public boolean containsKey(String key) { return map.containsKey(key); }

    public Object get(String key) { return map.get(key); }

    public void remove(String key) { map.remove(key); }

    public Set<String> keySet() { return map.keySet(); }

    public int size() { return map.size(); }

    public boolean isEmpty() { return map.isEmpty(); }

    public void clear() { map.clear(); }

    public void putString(String key, String value) { map.put(key, value); }

    public void putBoolean(String key, boolean value) { map.put(key, value); }

    public void putInt(String key, int value) { map.put(key, value); }

    public void putLong(String key, long value) { map.put(key, value); }

    public void putParcelable(String key, Parcelable value) { map.put(key, value); }

    public void putBundle(String key, Bundle value) { map.put(key, value); }

    private <T> T typed(String key, Class<T> type, T defaultValue) {
        Object o = map.get(key);
        return type.isInstance(o) ? type.cast(o) : defaultValue;
    }

    public String getString(String key) { return typed(key, String.class, null); }

    public String getString(String key, String defaultValue) { return typed(key, String.class, defaultValue); }

    public boolean getBoolean(String key) { return typed(key, Boolean.class, false); }

    public boolean getBoolean(String key, boolean defaultValue) { return typed(key, Boolean.class, defaultValue); }

    public int getInt(String key) { return typed(key, Integer.class, 0); }

    public int getInt(String key, int defaultValue) { return typed(key, Integer.class, defaultValue); }

    public long getLong(String key) { return typed(key, Long.class, 0L); }

    public long getLong(String key, long defaultValue) { return typed(key, Long.class, defaultValue); }

    @SuppressWarnings("unchecked")
    public <T extends Parcelable> T getParcelable(String key) { return (T) typed(key, Parcelable.class, null); }

    public Bundle getBundle(String key) { return typed(key, Bundle.class, null); }

    @Override
    public String toString() { return "Bundle" + map; }
}
