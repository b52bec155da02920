// Stand-in for the SDK's com.facebook.share.internal.WebDialogParameters (the SDK's Java classes cannot be
// had here): the parameters of a web dialog, one Bundle entry per field of the content.
package com.facebook.share.internal;

import android.os.Bundle;
import com.facebook.share.model.AppGroupCreationContent;
import com.facebook.share.model.GameRequestContent;
import com.facebook.share.model.ShareContent;
import com.facebook.share.model.ShareLinkContent;
import com.facebook.share.model.ShareOpenGraphContent;
import com.facebook.share.model.SharePhotoContent;

public class WebDialogParameters {
	private static String string (Object value) { return value == null ? null : value.toString (); }

	public static Bundle create (AppGroupCreationContent appGroupCreationContent)
	{
		Bundle params = new Bundle ();
		params.putString ("name", appGroupCreationContent.getName ());
		params.putString ("description", appGroupCreationContent.getDescription ());
		return params;
	}

	public static Bundle create (GameRequestContent gameRequestContent)
	{
		Bundle params = new Bundle ();
		params.putString ("title", gameRequestContent.getTitle ());
		params.putString ("message", gameRequestContent.getMessage ());
		return params;
	}

	public static Bundle create (ShareLinkContent shareLinkContent)
	{
		Bundle params = createBaseParameters (shareLinkContent);
		params.putString ("quote", shareLinkContent.getQuote ());
		return params;
	}

	public static Bundle create (ShareOpenGraphContent shareOpenGraphContent)
	{
		Bundle params = createBaseParameters (shareOpenGraphContent);
		params.putString ("action_type", shareOpenGraphContent.getActionType ());
		params.putString ("preview_property_name", shareOpenGraphContent.getPreviewPropertyName ());
		return params;
	}

	public static Bundle create (SharePhotoContent sharePhotoContent)
	{
		Bundle params = createBaseParameters (sharePhotoContent);
		StringBuilder photos = new StringBuilder ();
		for (Object photo : sharePhotoContent.getPhotos ())
			photos.append (photos.length () == 0 ? "" : ",").append (photo);
		params.putString ("photos", photos.toString ());
		return params;
	}

	public static Bundle createBaseParameters (ShareContent shareContent)
	{
		Bundle params = new Bundle ();
		params.putString ("content_url", string (shareContent.getContentUrl ()));
		return params;
	}

	public static Bundle createForFeed (ShareLinkContent shareLinkContent)
	{
		Bundle params = new Bundle ();
		params.putString ("link", string (shareLinkContent.getContentUrl ()));
		params.putString ("quote", shareLinkContent.getQuote ());
		return params;
	}

	public static Bundle createForFeed (ShareFeedContent shareFeedContent)
	{
		Bundle params = new Bundle ();
		params.putString ("to", shareFeedContent.getToId ());
		params.putString ("link", shareFeedContent.getLink ());
		params.putString ("name", shareFeedContent.getLinkName ());
		params.putString ("caption", shareFeedContent.getLinkCaption ());
		params.putString ("description", shareFeedContent.getLinkDescription ());
		params.putString ("picture", shareFeedContent.getPicture ());
		params.putString ("source", shareFeedContent.getMediaSource ());
		return params;
	}
}
