// Stand-in for the SDK's com.facebook.share.model.ShareMessengerActionButton (the SDK's Java classes cannot
// be had here): a button with its title.
package com.facebook.share.model;

public class ShareMessengerActionButton {
	private final String title;

	public ShareMessengerActionButton (String title) { this.title = title; }

	public String getTitle () { return title; }
}
