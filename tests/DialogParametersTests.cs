/*
 * Verifies which Bundle keys WebDialogParameters and LegacyNativeDialogParameters produce for each
 * kind of share content. Each test builds content through its Builder and reads the result back
 * with GetString, GetBoolean, Get or KeySet. The Link helper supplies the same quote and content
 * URL to several assertions, so their expected strings must match what it sets.
 */
using Com.Facebook;
using Com.Facebook.Share.Internal;
using Com.Facebook.Share.Model;
using Java.Util;
using Xunit;
using Uri = Android.Net.Uri;

public class DialogParametersTests {
	/// <summary>
	/// Builds a new link content on every call, with the quote "Worth a read" and the content URL
	/// of the article.
	/// </summary>
	static ShareLinkContent Link ()
	{
		var builder = new ShareLinkContent.Builder ().SetQuote ("Worth a read");
		builder.SetContentUrl (Uri.Parse ("https://example.com/article"));
		return builder.Build ();
	}

	[Fact]
	public void WebDialogParametersCarryEachContentsFields ()
	{
		var link = Link ();
		var photos = new SharePhotoContent.Builder ().AddPhoto (Uri.Parse ("https://example.com/1.png")).AddPhoto (Uri.Parse ("https://example.com/2.png")).Build ();
		var openGraph = new ShareOpenGraphContent.Builder ().SetActionType ("books.reads").SetPreviewPropertyName ("book").Build ();
		var group = WebDialogParameters.Create (new AppGroupCreationContent.Builder ().SetName ("Readers").SetDescription ("We read").Build ());
		var request = WebDialogParameters.Create (new GameRequestContent.Builder ().SetTitle ("Join").SetMessage ("Play with me").Build ());
		var feed = WebDialogParameters.CreateForFeed (new ShareFeedContent.Builder ().SetToId ("42").SetLink ("https://example.com/post").SetLinkName ("Post").Build ());

		Assert.Equal (new [] { "Readers", "We read" }, new [] { group.GetString ("name"), group.GetString ("description") });
		Assert.Equal (new [] { "Join", "Play with me" }, new [] { request.GetString ("title"), request.GetString ("message") });
		// CreateBaseParameters is checked only for content_url, while Create is checked for the
		// quote, so the two calls are expected to differ in what they add.
		Assert.Equal ("https://example.com/article", WebDialogParameters.CreateBaseParameters (link).GetString ("content_url"));
		Assert.Equal ("Worth a read", WebDialogParameters.Create (link).GetString ("quote"));
		// Photo URLs are joined with commas, with no spaces, in the order AddPhoto was called.
		Assert.Equal ("https://example.com/1.png,https://example.com/2.png", WebDialogParameters.Create (photos).GetString ("photos"));
		Assert.Equal ("books.reads", WebDialogParameters.Create (openGraph).GetString ("action_type"));
		Assert.Equal ("book", WebDialogParameters.Create (openGraph).GetString ("preview_property_name"));
		// CreateForFeed also accepts link content and maps its content URL to the "link" key.
		Assert.Equal ("https://example.com/article", WebDialogParameters.CreateForFeed (link).GetString ("link"));
		// The test expects all seven keys in this order, including caption, description, picture
		// and source, whose builder setters were never called.
		Assert.Equal (new [] { "to", "link", "name", "caption", "description", "picture", "source" }, feed.KeySet ());
		Assert.Equal (new [] { "42", "https://example.com/post", "Post" }, new [] { feed.GetString ("to"), feed.GetString ("link"), feed.GetString ("name") });
	}

	[Fact]
	public void LegacyNativeDialogParametersCarryCallIdFlagAndContent ()
	{
		var callId = UUID.RandomUUID ();
		var parameters = LegacyNativeDialogParameters.Create (callId, Link (), true);

		Assert.Equal (callId.ToString (), parameters.GetString ("call_id"));
		Assert.True (parameters.GetBoolean ("fail_on_data_error"));
		// The flag is stored as a boolean, so reading it as a string gives null.
		Assert.Null (parameters.GetString ("fail_on_data_error"));
		Assert.Equal ("Worth a read", parameters.GetString ("quote"));
		// content_url is read through Get and ToString rather than GetString.
		Assert.Equal ("https://example.com/article", parameters.Get ("content_url").ToString ());
	}

	[Fact]
	public void LegacyNativeDialogParametersFailOnContentTheyCannotCarryOnlyWhenAsked ()
	{
		var feed = new ShareFeedContent.Builder ().SetLink ("https://example.com/post").Build ();

		// Feed content cannot be carried by the legacy path; with the flag set to true, creation
		// throws a FacebookException whose message names ShareFeedContent.
		var e = Assert.Throws<FacebookException> (() => LegacyNativeDialogParameters.Create (UUID.RandomUUID (), feed, true));
		Assert.Contains ("ShareFeedContent", e.Message);
		var parameters = LegacyNativeDialogParameters.Create (UUID.RandomUUID (), feed, false);
		// With the flag set to false, the call succeeds, and the feed content adds no keys beyond
		// the call id and the flag.
		Assert.Equal (new [] { "call_id", "fail_on_data_error" }, parameters.KeySet ());
		Assert.False (parameters.GetBoolean ("fail_on_data_error"));
	}
}
