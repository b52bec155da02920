// Stand-in for the SDK's com.facebook.share.model.SharePhotoContent (the SDK's Java classes cannot be had
// here): the URLs of the photos shared.
package com.facebook.share.model;

import android.net.Uri;
import java.util.ArrayList;
import java.util.List;

public final class SharePhotoContent extends ShareContent {
	private final List<Uri> photos;

	private SharePhotoContent (Builder builder)
	{
		super (builder);
		photos = new ArrayList<> (builder.photos);
	}

	public List<Uri> getPhotos () { return photos; }

	public static final class Builder extends ShareContent.Builder<SharePhotoContent, Builder> {
		private final List<Uri> photos = new ArrayList<> ();

		public Builder addPhoto (Uri photoUrl)
		{
			photos.add (photoUrl);
			return this;
		}

		@Override
		public Builder readFrom (SharePhotoContent content)
		{
			photos.clear ();
			photos.addAll (content.getPhotos ());
			return super.readFrom (content);
		}

		public SharePhotoContent build () { return new SharePhotoContent (this); }
	}
}
