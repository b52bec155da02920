// Stand-in for the SDK's com.facebook.share.model.ShareContent (the SDK's Java classes cannot be had here):
// the base of shared contents, which all carry the URL of what is shared.
package com.facebook.share.model;

import android.net.Uri;
import android.os.Parcel;

public abstract class ShareContent implements ShareModel {
	private final Uri contentUrl;

	protected ShareContent (Builder<?, ?> builder) { contentUrl = builder.contentUrl; }

	protected ShareContent (Parcel in) { contentUrl = (Uri) in.readValue (null); }

	public Uri getContentUrl () { return contentUrl; }

	public int describeContents () { return 0; }

	public void writeToParcel (Parcel out, int flags) { out.writeValue (contentUrl); }

	public abstract static class Builder<P extends ShareContent, E extends Builder<P, E>> implements ShareModelBuilder<P, E> {
		private Uri contentUrl;

		@SuppressWarnings ("unchecked")
		public E setContentUrl (Uri contentUrl)
		{
			this.contentUrl = contentUrl;
			return (E) this;
		}

		public E readFrom (P content) { return setContentUrl (content.getContentUrl ()); }
	}
}
