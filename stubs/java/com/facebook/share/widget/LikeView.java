// Stand-in for the SDK's com.facebook.share.widget.LikeView (the SDK's Java classes cannot be had here):
// only the kinds of object that can be liked.
package com.facebook.share.widget;

import android.content.Context;
import android.widget.FrameLayout;

public class LikeView extends FrameLayout {
	public LikeView (Context context) { super (context); }

	public enum ObjectType {
		UNKNOWN,
		OPEN_GRAPH,
		PAGE,
	}
}
