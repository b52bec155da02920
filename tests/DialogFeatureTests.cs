/*
 * Checks that the share dialog feature enums expose their Java names, declaration order, Action
 * strings and MinVersion values, both directly and through IDialogFeature, and that ValueOf with
 * an unknown name fails with a Java throwable.
 */
using System.Linq;
using Com.Facebook.Internal;
using Com.Facebook.Share.Internal;
using Xunit;

public class DialogFeatureTests {
	[Fact]
	public void EachFeatureGivesItsActionAndMinVersionAlsoAsDialogFeature ()
	{
		Assert.Equal (new [] { "SHARE_DIALOG", "PHOTOS", "VIDEO", "MULTIMEDIA", "HASHTAG", "LINK_SHARE_QUOTES" }, ShareDialogFeature.Values ().Select (f => f.Name ()));
		Assert.Equal (Enumerable.Range (1, 6), new [] { ShareDialogFeature.ShareDialog, ShareDialogFeature.Photos, ShareDialogFeature.Video, ShareDialogFeature.Multimedia, ShareDialogFeature.Hashtag, ShareDialogFeature.LinkShareQuotes }.Select (f => f.MinVersion));
		Assert.Same (ShareDialogFeature.Hashtag, ShareDialogFeature.ValueOf ("HASHTAG"));

		// Typing the array as IDialogFeature makes Name, Action and MinVersion resolve through the
		// interface for three different enums.
		IDialogFeature [] features = { ShareDialogFeature.Photos, CameraEffectFeature.ShareCameraEffect, ShareStoryFeature.ShareStoryAsset };
		Assert.Equal (new [] { "PHOTOS", "SHARE_CAMERA_EFFECT", "SHARE_STORY_ASSET" }, features.Select (f => f.Name ()));
		Assert.Equal (new [] { "share", "camera_effect", "share_story" }, features.Select (f => f.Action));
		Assert.Equal (new [] { 2, 7, 8 }, features.Select (f => f.MinVersion));
		Assert.Same (CameraEffectFeature.ShareCameraEffect, CameraEffectFeature.ValueOf ("SHARE_CAMERA_EFFECT"));
		Assert.Same (ShareStoryFeature.ShareStoryAsset, ShareStoryFeature.Values ().Single ());
	}

	[Fact]
	public void UnknownFeatureNameRaisesJavasMessage ()
	{
		// ThrowsAny accepts any Java throwable subtype; only the message is pinned.
		var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => ShareDialogFeature.ValueOf ("STICKERS"));
		Assert.Contains ("STICKERS", e.Message);
	}
}
