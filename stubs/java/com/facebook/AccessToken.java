// Stand-in for the SDK's com.facebook.AccessToken (the SDK's Java classes cannot be had here): a token
// granted to an application for a user.
package com.facebook;

public final class AccessToken {
	private final String token;
	private final String applicationId;
	private final String userId;

	public AccessToken (String token, String applicationId, String userId)
	{
		this.token = token;
		this.applicationId = applicationId;
		this.userId = userId;
	}

	public String getToken () { return token; }
}
