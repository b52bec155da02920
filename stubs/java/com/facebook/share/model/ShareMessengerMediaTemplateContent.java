// Stand-in for the SDK's com.facebook.share.model.ShareMessengerMediaTemplateContent (the SDK's Java classes
// cannot be had here): an image or video, by attachment id or URL, with a button.
package com.facebook.share.model;

import android.net.Uri;
import android.os.Parcel;
import android.os.Parcelable;

public final class ShareMessengerMediaTemplateContent extends ShareContent {
	public enum MediaType {
		IMAGE,
		VIDEO,
	}

	private final String attachmentId;
	private final Uri mediaUrl;
	private final MediaType mediaType;
	private final ShareMessengerActionButton button;

	private ShareMessengerMediaTemplateContent (Builder builder)
	{
		super (builder);
		attachmentId = builder.attachmentId;
		mediaUrl = builder.mediaUrl;
		mediaType = builder.mediaType;
		button = builder.button;
	}

	private ShareMessengerMediaTemplateContent (Parcel in)
	{
		super (in);
		attachmentId = (String) in.readValue (null);
		mediaUrl = (Uri) in.readValue (null);
		mediaType = (MediaType) in.readValue (null);
		button = (ShareMessengerActionButton) in.readValue (null);
	}

	public String getAttachmentId () { return attachmentId; }
	public Uri getMediaUrl () { return mediaUrl; }
	public MediaType getMediaType () { return mediaType; }
	public ShareMessengerActionButton getButton () { return button; }

	@Override
	public void writeToParcel (Parcel out, int flags)
	{
		super.writeToParcel (out, flags);
		out.writeValue (attachmentId);
		out.writeValue (mediaUrl);
		out.writeValue (mediaType);
		out.writeValue (button);
	}

	public static final Parcelable.Creator<ShareMessengerMediaTemplateContent> CREATOR = ShareMessengerMediaTemplateContent::new;

	public static class Builder extends ShareContent.Builder<ShareMessengerMediaTemplateContent, Builder> {
		private String attachmentId;
		private Uri mediaUrl;
		private MediaType mediaType;
		private ShareMessengerActionButton button;

		public Builder setAttachmentId (String attachmentId)
		{
			this.attachmentId = attachmentId;
			return this;
		}

		public Builder setMediaUrl (Uri mediaUrl)
		{
			this.mediaUrl = mediaUrl;
			return this;
		}

		public Builder setMediaType (MediaType mediaType)
		{
			this.mediaType = mediaType;
			return this;
		}

		public Builder setButton (ShareMessengerActionButton button)
		{
			this.button = button;
			return this;
		}

		@Override
		public Builder readFrom (ShareMessengerMediaTemplateContent content)
		{
			return super.readFrom (content)
				.setAttachmentId (content.getAttachmentId ())
				.setMediaUrl (content.getMediaUrl ())
				.setMediaType (content.getMediaType ())
				.setButton (content.getButton ());
		}

		public ShareMessengerMediaTemplateContent build () { return new ShareMessengerMediaTemplateContent (this); }
	}
}
