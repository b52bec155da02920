// Stand-in for the SDK's com.facebook.FacebookException (the SDK's Java classes cannot be had here).
package com.facebook;

public class FacebookException extends RuntimeException {
	public FacebookException (String message) { super (message); }
}
