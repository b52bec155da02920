// Stand-in for android.view.View (the Android SDK cannot be had here).
package android.view;

import android.content.Context;

public class View {
	public View (Context context) {}
}
