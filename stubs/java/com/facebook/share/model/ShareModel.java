// Stand-in for the SDK's com.facebook.share.model.ShareModel (the SDK's Java classes cannot be had here).
package com.facebook.share.model;

import android.os.Parcelable;

public interface ShareModel extends Parcelable {
}
