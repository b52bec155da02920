// Uses the bindings as a caller would: builds share contents, makes a web dialog's parameters and likes an
// object. Run with: dotnet run --project example [-- objectId]
using System;
using Android.App;
using Android.OS;
using Com.Facebook;
using Com.Facebook.Share.Internal;
using Com.Facebook.Share.Model;
using Com.Facebook.Share.Widget;
using Uri = Android.Net.Uri;

// Each setter returns the builder, so the chain ends in Build, which yields the media template
// that the next line reads back.
var media = new ShareMessengerMediaTemplateContent.Builder ()
	.SetAttachmentId ("1234")
	.SetMediaUrl (Uri.Parse ("https://example.com/video.mp4"))
	.SetMediaType (ShareMessengerMediaTemplateContent.MediaType.Video)
	.SetButton (new ShareMessengerActionButton ("Watch"))
	.Build ();
Console.WriteLine ($"Media template: attachment {media.AttachmentId}, URL {media.MediaUrl}, type {media.GetMediaType ().Name ()}, button {media.Button.Title}");

var feed = new ShareFeedContent.Builder ()
	.SetToId ("42")
	.SetLink ("https://example.com/post")
	.SetLinkName ("A post")
	.SetLinkCaption ("example.com")
	.SetLinkDescription ("What the post is about")
	.SetPicture ("https://example.com/post.png")
	.SetMediaSource ("https://example.com/post.mp4")
	.Build ();
Console.WriteLine ($"Feed: to {feed.ToId}, link {feed.Link}, name {feed.LinkName}, caption {feed.LinkCaption}, description {feed.LinkDescription}, picture {feed.Picture}, source {feed.MediaSource}");

// SetQuote can be chained because it returns ShareLinkContent.Builder. SetContentUrl comes from
// ShareContent.Builder and returns that base type, which has no Build, so it is called as its own
// statement on the same builder.
var link = new ShareLinkContent.Builder ().SetQuote ("Worth a read");
link.SetContentUrl (Uri.Parse ("https://example.com/article"));
// The built link content goes to WebDialogParameters.Create, and the loop below prints every key
// of the result with its value.
var parameters = WebDialogParameters.Create (link.Build ());
Console.WriteLine ("Web dialog parameters of the link:");
foreach (var key in parameters.KeySet ())
	Console.WriteLine ($"  {key} = {parameters.Get (key)}");

var callback = new CreationCallback ();
// The first command-line argument, when given, is the object ID; otherwise example-page is used.
// The callback object stores what OnComplete receives.
LikeActionController.GetControllerForObjectId (args.Length > 0 ? args [0] : "example-page", LikeView.ObjectType.Page, callback);
// A non-null Error ends the program with exit code 1 before the controller is used.
if (callback.Error != null) {
	Console.WriteLine ($"No like controller: {callback.Error.Message}");
	return 1;
}
var controller = callback.Controller;
Print ("before", controller);
controller.ToggleLike (new Activity (), null, new Bundle ());
Print ("after", controller);
return 0;

static void Print (string when, LikeActionController c)
{
	Console.WriteLine ($"Like of {c.ObjectId} {when} toggling: liked {c.IsObjectLiked}, count {c.LikeCountString}, \"{c.SocialSentence}\"");
}

/// <summary>
/// Derives from Java.Lang.Object so that an instance can be passed to Java as the creation
/// callback. OnComplete copies both of its arguments into public fields for the caller to read.
/// </summary>
class CreationCallback : Java.Lang.Object, LikeActionController.ICreationCallback {
	public LikeActionController Controller;
	public FacebookException Error;

	public void OnComplete (LikeActionController controller, FacebookException error)
	{
		Controller = controller;
		Error = error;
	}
}
