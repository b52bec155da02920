// Stand-in for the SDK's com.facebook.CallbackManager (the SDK's Java classes cannot be had here).
package com.facebook;

public interface CallbackManager {
}
