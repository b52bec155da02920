// Stand-in for the SDK's com.facebook.share.internal.CameraEffectFeature (the SDK's Java classes cannot be
// had here).
package com.facebook.share.internal;

import com.facebook.internal.DialogFeature;

public enum CameraEffectFeature implements DialogFeature {
	SHARE_CAMERA_EFFECT (7);

	private final int minVersion;

	CameraEffectFeature (int minVersion) { this.minVersion = minVersion; }

	public String getAction () { return "camera_effect"; }

	public int getMinVersion () { return minVersion; }
}
