// Stand-in for the SDK's com.facebook.share.internal.LikeActionController (the SDK's Java classes cannot be
// had here): whether an object is liked and its like count, kept here per object id instead of on a server. A toggle
// awaits its activity result, and the view stays disabled until it arrives.
package com.facebook.share.internal;

import android.app.Activity;
import android.content.Intent;
import android.os.Bundle;
import com.facebook.FacebookException;
import com.facebook.internal.FragmentWrapper;
import com.facebook.share.widget.LikeView;

public class LikeActionController {
	public static final String ERROR_INVALID_OBJECT_ID = "Invalid Object Id";

	public interface CreationCallback {
		void onComplete (LikeActionController likeActionController, FacebookException error);
	}

	private static LikeActionController pendingToggle;
	private static final java.util.Map<String, LikeActionController> controllers = new java.util.concurrent.ConcurrentHashMap<> ();

	private final String objectId;
	private final LikeView.ObjectType objectType;
	private boolean objectLiked;
	private int likeCount;

	private LikeActionController (String objectId, LikeView.ObjectType objectType)
	{
		this.objectId = objectId;
		this.objectType = objectType;
	}

	public static void getControllerForObjectId (String objectId, LikeView.ObjectType objectType, CreationCallback callback)
	{
		if (objectId == null || objectId.isEmpty ())
			callback.onComplete (null, new FacebookException (ERROR_INVALID_OBJECT_ID));
		else
			callback.onComplete (controllers.computeIfAbsent (objectId, id -> new LikeActionController (id, objectType)), null);
	}

	public static synchronized boolean handleOnActivityResult (int requestCode, int resultCode, Intent data)
	{
		boolean taken = pendingToggle != null;
		pendingToggle = null;
		return taken;
	}

	public String getObjectId () { return objectId; }

	public boolean isObjectLiked () { return objectLiked; }

	public String getLikeCountString () { return Integer.toString (likeCount); }

	public String getSocialSentence ()
	{
		if (objectLiked)
			return likeCount == 1 ? "You like this." : "You and " + (likeCount - 1) + " others like this.";
		return likeCount + (likeCount == 1 ? " person likes this." : " people like this.");
	}

	public boolean shouldEnableView ()
	{
		synchronized (LikeActionController.class) {
			return pendingToggle != this;
		}
	}

	public void toggleLike (Activity activity, FragmentWrapper fragment, Bundle analyticsParameters)
	{
		objectLiked = !objectLiked;
		likeCount += objectLiked ? 1 : -1;
		synchronized (LikeActionController.class) {
			pendingToggle = this;
		}
	}
}
