// Stand-in for the SDK's com.facebook.share.internal.ShareDialogFeature (the SDK's Java classes cannot be had
// here): the features of the share dialog, each from the platform version that brought it.
package com.facebook.share.internal;

import com.facebook.internal.DialogFeature;

public enum ShareDialogFeature implements DialogFeature {
	SHARE_DIALOG (1),
	PHOTOS (2),
	VIDEO (3),
	MULTIMEDIA (4),
	HASHTAG (5),
	LINK_SHARE_QUOTES (6);

	private final int minVersion;

	ShareDialogFeature (int minVersion) { this.minVersion = minVersion; }

	public String getAction () { return "share"; }

	public int getMinVersion () { return minVersion; }
}
