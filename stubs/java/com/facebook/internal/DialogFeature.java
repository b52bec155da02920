// Stand-in for the SDK's com.facebook.internal.DialogFeature (the SDK's Java classes cannot be had here).
package com.facebook.internal;

public interface DialogFeature {
	String getAction ();
	int getMinVersion ();
	String name ();
}
