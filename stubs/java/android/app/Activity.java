// Stand-in for android.app.Activity (the Android SDK cannot be had here).
package android.app;

import android.content.Context;

public class Activity extends Context {
}
