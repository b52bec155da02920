// Stand-in for the SDK's com.facebook.share.internal.LikeBoxCountView (the SDK's Java classes cannot be had
// here): a view holding the like-count text and the side its caret points from.
package com.facebook.share.internal;

import android.content.Context;
import android.widget.FrameLayout;

public class LikeBoxCountView extends FrameLayout {
	public enum LikeBoxCountViewCaretPosition {
		LEFT,
		TOP,
		RIGHT,
		BOTTOM,
	}

	private String text;
	private LikeBoxCountViewCaretPosition caretPosition = LikeBoxCountViewCaretPosition.LEFT;

	public LikeBoxCountView (Context context) { super (context); }

	public void setText (String text) { this.text = text; }

	public void setCaretPosition (LikeBoxCountViewCaretPosition caretPosition) { this.caretPosition = caretPosition; }
}
