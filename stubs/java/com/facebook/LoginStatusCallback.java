// Stand-in for the SDK's com.facebook.LoginStatusCallback (the SDK's Java classes cannot be had here).
package com.facebook;

public interface LoginStatusCallback {
	void onCompleted (AccessToken accessToken);
	void onFailure ();
	void onError (Exception exception);
}
