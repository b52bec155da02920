// Stand-in for the SDK's com.facebook.share.internal.ShareStoryFeature (the SDK's Java classes cannot be had
// here).
package com.facebook.share.internal;

import com.facebook.internal.DialogFeature;

public enum ShareStoryFeature implements DialogFeature {
	SHARE_STORY_ASSET (8);

	private final int minVersion;

	ShareStoryFeature (int minVersion) { this.minVersion = minVersion; }

	public String getAction () { return "share_story"; }

	public int getMinVersion () { return minVersion; }
}
