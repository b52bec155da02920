// Stand-in for the SDK's com.facebook.share.model.ShareMessengerGenericTemplateElement (the SDK's Java
// classes cannot be had here): one element of a generic template, with its title, subtitle, image,
// default action and button.
package com.facebook.share.model;

import android.net.Uri;
import android.os.Parcel;
import android.os.Parcelable;

public final class ShareMessengerGenericTemplateElement implements ShareModel {
	private final String title;
	private final String subtitle;
	private final Uri imageUrl;
	private final ShareMessengerActionButton defaultAction;
	private final ShareMessengerActionButton button;

	private ShareMessengerGenericTemplateElement (Builder builder)
	{
		title = builder.title;
		subtitle = builder.subtitle;
		imageUrl = builder.imageUrl;
		defaultAction = builder.defaultAction;
		button = builder.button;
	}

	private ShareMessengerGenericTemplateElement (Parcel in)
	{
		title = (String) in.readValue (null);
		subtitle = (String) in.readValue (null);
		imageUrl = (Uri) in.readValue (null);
		defaultAction = (ShareMessengerActionButton) in.readValue (null);
		button = (ShareMessengerActionButton) in.readValue (null);
	}

	public String getTitle () { return title; }
	public String getSubtitle () { return subtitle; }
	public Uri getImageUrl () { return imageUrl; }
	public ShareMessengerActionButton getDefaultAction () { return defaultAction; }
	public ShareMessengerActionButton getButton () { return button; }

	public int describeContents () { return 0; }

	public void writeToParcel (Parcel out, int flags)
	{
		out.writeValue (title);
		out.writeValue (subtitle);
		out.writeValue (imageUrl);
		out.writeValue (defaultAction);
		out.writeValue (button);
	}

	public static final Parcelable.Creator<ShareMessengerGenericTemplateElement> CREATOR = ShareMessengerGenericTemplateElement::new;

	public static class Builder implements ShareModelBuilder<ShareMessengerGenericTemplateElement, Builder> {
		private String title;
		private String subtitle;
		private Uri imageUrl;
		private ShareMessengerActionButton defaultAction;
		private ShareMessengerActionButton button;

		public Builder setTitle (String title)
		{
			this.title = title;
			return this;
		}

		public Builder setSubtitle (String subtitle)
		{
			this.subtitle = subtitle;
			return this;
		}

		public Builder setImageUrl (Uri imageUrl)
		{
			this.imageUrl = imageUrl;
			return this;
		}

		public Builder setDefaultAction (ShareMessengerActionButton defaultAction)
		{
			this.defaultAction = defaultAction;
			return this;
		}

		public Builder setButton (ShareMessengerActionButton button)
		{
			this.button = button;
			return this;
		}

		public Builder readFrom (ShareMessengerGenericTemplateElement model)
		{
			return setTitle (model.getTitle ())
				.setSubtitle (model.getSubtitle ())
				.setImageUrl (model.getImageUrl ())
				.setDefaultAction (model.getDefaultAction ())
				.setButton (model.getButton ());
		}

		public ShareMessengerGenericTemplateElement build () { return new ShareMessengerGenericTemplateElement (this); }
	}
}
