// Stand-in for the SDK's com.facebook.share.internal.LegacyNativeDialogParameters (the SDK's Java classes
// cannot be had here): the parameters of a native dialog call, with the fields of the content that it
// carries (links, photos and open graph actions).
package com.facebook.share.internal;

import android.os.Bundle;
import com.facebook.FacebookException;
import com.facebook.share.model.ShareContent;
import com.facebook.share.model.ShareLinkContent;
import com.facebook.share.model.ShareOpenGraphContent;
import com.facebook.share.model.SharePhotoContent;
import java.util.UUID;

public class LegacyNativeDialogParameters {
	public static Bundle create (UUID callId, ShareContent shareContent, boolean shouldFailOnDataError)
	{
		Bundle params = new Bundle ();
		params.putString ("call_id", callId.toString ());
		params.putBoolean ("fail_on_data_error", shouldFailOnDataError);
		if (shareContent instanceof ShareLinkContent)
			params.putAll (WebDialogParameters.create ((ShareLinkContent) shareContent));
		else if (shareContent instanceof SharePhotoContent)
			params.putAll (WebDialogParameters.create ((SharePhotoContent) shareContent));
		else if (shareContent instanceof ShareOpenGraphContent)
			params.putAll (WebDialogParameters.create ((ShareOpenGraphContent) shareContent));
		else if (shouldFailOnDataError)
			throw new FacebookException ("Unable to carry " + shareContent.getClass ().getSimpleName () + " in a native dialog");
		return params;
	}
}
