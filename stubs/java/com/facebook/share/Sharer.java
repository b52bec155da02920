// Stand-in for the SDK's com.facebook.share.Sharer (the SDK's Java classes cannot be had here).
package com.facebook.share;

public interface Sharer {
	boolean getShouldFailOnDataError ();
	void setShouldFailOnDataError (boolean shouldFailOnDataError);
}
