// Stand-in for android.app.Fragment (the Android SDK cannot be had here).
package android.app;

public class Fragment {
}
