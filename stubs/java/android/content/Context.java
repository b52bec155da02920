// Stand-in for android.content.Context (the Android SDK cannot be had here).
package android.content;

public abstract class Context {
}
