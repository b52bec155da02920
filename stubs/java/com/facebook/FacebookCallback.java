// Stand-in for the SDK's com.facebook.FacebookCallback (the SDK's Java classes cannot be had here).
package com.facebook;

public interface FacebookCallback<RESULT> {
	void onSuccess (RESULT result);
	void onCancel ();
	void onError (FacebookException error);
}
