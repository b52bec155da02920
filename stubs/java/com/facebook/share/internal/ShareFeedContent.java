// Stand-in for the SDK's com.facebook.share.internal.ShareFeedContent (the SDK's Java classes cannot be had
// here): a feed post's target, link, link name, caption, description, picture and media source.
package com.facebook.share.internal;

import android.os.Parcel;
import android.os.Parcelable;
import com.facebook.share.model.ShareContent;

public class ShareFeedContent extends ShareContent {
	private final String toId;
	private final String link;
	private final String linkName;
	private final String linkCaption;
	private final String linkDescription;
	private final String picture;
	private final String mediaSource;

	private ShareFeedContent (Builder builder)
	{
		super (builder);
		toId = builder.toId;
		link = builder.link;
		linkName = builder.linkName;
		linkCaption = builder.linkCaption;
		linkDescription = builder.linkDescription;
		picture = builder.picture;
		mediaSource = builder.mediaSource;
	}

	private ShareFeedContent (Parcel in)
	{
		super (in);
		toId = (String) in.readValue (null);
		link = (String) in.readValue (null);
		linkName = (String) in.readValue (null);
		linkCaption = (String) in.readValue (null);
		linkDescription = (String) in.readValue (null);
		picture = (String) in.readValue (null);
		mediaSource = (String) in.readValue (null);
	}

	public String getToId () { return toId; }
	public String getLink () { return link; }
	public String getLinkName () { return linkName; }
	public String getLinkCaption () { return linkCaption; }
	public String getLinkDescription () { return linkDescription; }
	public String getPicture () { return picture; }
	public String getMediaSource () { return mediaSource; }

	@Override
	public void writeToParcel (Parcel out, int flags)
	{
		super.writeToParcel (out, flags);
		out.writeValue (toId);
		out.writeValue (link);
		out.writeValue (linkName);
		out.writeValue (linkCaption);
		out.writeValue (linkDescription);
		out.writeValue (picture);
		out.writeValue (mediaSource);
	}

	public static final Parcelable.Creator<ShareFeedContent> CREATOR = ShareFeedContent::new;

	public static final class Builder extends ShareContent.Builder<ShareFeedContent, Builder> {
		private String toId;
		private String link;
		private String linkName;
		private String linkCaption;
		private String linkDescription;
		private String picture;
		private String mediaSource;

		public Builder setToId (String toId)
		{
			this.toId = toId;
			return this;
		}

		public Builder setLink (String link)
		{
			this.link = link;
			return this;
		}

		public Builder setLinkName (String linkName)
		{
			this.linkName = linkName;
			return this;
		}

		public Builder setLinkCaption (String linkCaption)
		{
			this.linkCaption = linkCaption;
			return this;
		}

		public Builder setLinkDescription (String linkDescription)
		{
			this.linkDescription = linkDescription;
			return this;
		}

		public Builder setPicture (String picture)
		{
			this.picture = picture;
			return this;
		}

		public Builder setMediaSource (String mediaSource)
		{
			this.mediaSource = mediaSource;
			return this;
		}

		@Override
		public Builder readFrom (ShareFeedContent model)
		{
			return super.readFrom (model)
				.setToId (model.getToId ())
				.setLink (model.getLink ())
				.setLinkName (model.getLinkName ())
				.setLinkCaption (model.getLinkCaption ())
				.setLinkDescription (model.getLinkDescription ())
				.setPicture (model.getPicture ())
				.setMediaSource (model.getMediaSource ());
		}

		public ShareFeedContent build () { return new ShareFeedContent (this); }
	}
}
