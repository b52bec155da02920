// Stand-in for android.os.Bundle (the Android SDK cannot be had here): keeps its key/value pairs in order.
package android.os;

import java.util.LinkedHashMap;
import java.util.Map;
import java.util.Set;

public final class Bundle {
	private final Map<String, Object> values = new LinkedHashMap<> ();

	public Object get (String key) { return values.get (key); }
	public String getString (String key) { return values.get (key) instanceof String value ? value : null; }
	public boolean getBoolean (String key) { return Boolean.TRUE.equals (values.get (key)); }
	public Set<String> keySet () { return values.keySet (); }
	public void putString (String key, String value) { values.put (key, value); }
	public void putBoolean (String key, boolean value) { values.put (key, value); }
	public void putAll (Bundle bundle) { values.putAll (bundle.values); }
}
