// Stand-in for android.widget.FrameLayout (the Android SDK cannot be had here).
package android.widget;

import android.content.Context;
import android.view.View;

public class FrameLayout extends View {
	public FrameLayout (Context context) { super (context); }
}
