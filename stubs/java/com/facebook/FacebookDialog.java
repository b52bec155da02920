// Stand-in for the SDK's com.facebook.FacebookDialog (the SDK's Java classes cannot be had here).
package com.facebook;

public interface FacebookDialog<CONTENT, RESULT> {
	boolean canShow (CONTENT content);
	void show (CONTENT content);
	void registerCallback (CallbackManager callbackManager, FacebookCallback<RESULT> callback);
	void registerCallback (CallbackManager callbackManager, FacebookCallback<RESULT> callback, int requestCode);
}
