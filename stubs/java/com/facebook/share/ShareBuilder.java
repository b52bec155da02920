// Stand-in for the SDK's com.facebook.share.ShareBuilder (the SDK's Java classes cannot be had here).
package com.facebook.share;

public interface ShareBuilder<P, E extends ShareBuilder> {
	P build ();
}
