// Stand-in for android.content.Intent (the Android SDK cannot be had here).
package android.content;

public class Intent {
}
