// Stand-in for the SDK's com.facebook.internal.FragmentWrapper (the SDK's Java classes cannot be had here).
package com.facebook.internal;

import android.app.Fragment;

public class FragmentWrapper {
	private final Fragment fragment;

	public FragmentWrapper (Fragment fragment) { this.fragment = fragment; }
}
