/*
 * Drives LikeActionController through its creation callback and its static activity-result
 * handler, and checks LikeBoxCountView caret positions. CreationCallback records the controller
 * and error it receives and can throw a chosen exception from inside OnComplete, which lets tests
 * see how that exception returns to the caller. Liked state set on one controller is seen by a
 * later lookup for the same object id but not by a lookup for another id.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Facebook;
using Com.Facebook.Internal;
using Com.Facebook.Share.Internal;
using Com.Facebook.Share.Widget;
using Xunit;

public class LikeTests {
	/// <summary>
	/// Derives from Java.Lang.Object so that it can be handed to Java as the callback interface.
	/// </summary>
	class CreationCallback : Java.Lang.Object, LikeActionController.ICreationCallback {
		public LikeActionController Controller;
		public FacebookException Error;
		public Exception Throw;

		public void OnComplete (LikeActionController controller, FacebookException error)
		{
			Controller = controller;
			Error = error;
			// Throwing after the fields are stored keeps Controller and Error available even in
			// tests that expect the throw.
			if (Throw != null)
				throw Throw;
		}
	}

	static CreationCallback Create (string objectId, Exception toThrow = null)
	{
		var callback = new CreationCallback { Throw = toThrow };
		// Tests read Controller right after this returns, so they rely on the callback having run
		// before GetControllerForObjectId returns.
		LikeActionController.GetControllerForObjectId (objectId, LikeView.ObjectType.Page, callback);
		return callback;
	}

	[Fact]
	public void ControllerComesBackThroughTheCallbackAndTogglesItsLike ()
	{
		var controller = Create ("page-1").Controller;
		Assert.Equal ("page-1", controller.ObjectId);
		Assert.False (controller.IsObjectLiked);
		Assert.Equal ("0", controller.LikeCountString);
		Assert.Equal ("0 people like this.", controller.SocialSentence);
		Assert.True (controller.ShouldEnableView ());

		// Toggling from unliked takes the count from "0" to "1" and the sentence from "0 people
		// like this." to "You like this.".
		controller.ToggleLike (new Activity (), new FragmentWrapper (new Fragment ()), new Bundle ());
		Assert.True (controller.IsObjectLiked);
		Assert.Equal ("1", controller.LikeCountString);
		Assert.Equal ("You like this.", controller.SocialSentence);
		// A new lookup for "page-1" sees the liked state, while "page-4" starts unliked.
		var again = Create ("page-1").Controller;
		Assert.True (again.IsObjectLiked);
		Assert.Equal ("You like this.", again.SocialSentence);
		Assert.False (Create ("page-4").Controller.IsObjectLiked);
		// After the toggle the view stays disabled until HandleOnActivityResult with request code
		// 1, result -1 and a non-null Intent returns true.
		Assert.False (controller.ShouldEnableView ());
		Assert.True (LikeActionController.HandleOnActivityResult (1, -1, new Intent ()));
		Assert.True (controller.ShouldEnableView ());
		// The same codes with null data return false.
		Assert.False (LikeActionController.HandleOnActivityResult (1, -1, null));

		// The second toggle, with null fragment and bundle, unlikes and brings the count back to
		// "0".
		controller.ToggleLike (new Activity (), null, null);
		Assert.False (controller.IsObjectLiked);
		Assert.Equal ("0", controller.LikeCountString);
		LikeActionController.HandleOnActivityResult (1, -1, null);
	}

	[Fact]
	public void EmptyObjectIdReachesTheCallbackAsFacebookException ()
	{
		// An empty id yields no controller; the error reaches the callback, and its message equals
		// ErrorInvalidObjectId.
		var callback = Create ("");
		Assert.Null (callback.Controller);
		Assert.Equal (LikeActionController.ErrorInvalidObjectId, callback.Error.Message);
	}

	[Fact]
	public void ExceptionOfTheCallbackReachesTheCallerThroughJava ()
	{
		// A managed exception thrown in the callback returns as a Java throwable that still
		// carries its message.
		var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => Create ("page-2", new InvalidOperationException ("callback failed")));
		Assert.Contains ("callback failed", e.Message);
		var thrown = new FacebookException ("declined");
		// A FacebookException thrown in the callback comes back as the very same instance.
		Assert.Same (thrown, Assert.Throws<FacebookException> (() => Create ("page-3", thrown)));
	}

	[Fact]
	public void LikeBoxCountViewTakesTextAndEachCaretPosition ()
	{
		var view = new LikeBoxCountView (new Activity ());
		view.SetText ("12");
		// The loop order differs from the Values order; the test only requires that each
		// SetCaretPosition call runs without throwing.
		foreach (var position in new [] { LikeBoxCountView.LikeBoxCountViewCaretPosition.Bottom, LikeBoxCountView.LikeBoxCountViewCaretPosition.Left, LikeBoxCountView.LikeBoxCountViewCaretPosition.Right, LikeBoxCountView.LikeBoxCountViewCaretPosition.Top })
			view.SetCaretPosition (position);
		Assert.Equal (new [] { "LEFT", "TOP", "RIGHT", "BOTTOM" }, Array.ConvertAll (LikeBoxCountView.LikeBoxCountViewCaretPosition.Values (), p => p.Name ()));
		Assert.Same (LikeBoxCountView.LikeBoxCountViewCaretPosition.Top, LikeBoxCountView.LikeBoxCountViewCaretPosition.ValueOf ("TOP"));
	}
}
