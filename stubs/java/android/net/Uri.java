// Stand-in for android.net.Uri (the Android SDK cannot be had here): an immutable URI string.
package android.net;

public final class Uri {
	private final String uriString;

	private Uri (String uriString) { this.uriString = uriString; }

	public static Uri parse (String uriString) { return new Uri (uriString); }

	@Override public String toString () { return uriString; }
}
