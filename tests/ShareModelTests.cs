/*
 * Checks that the Messenger media template, the generic template element and feed content keep
 * every field across three forms: the built instance, a copy made by Builder.ReadFrom, and a copy
 * read back from a Parcel. FromParcel performs the Parcel round trip through each model's Creator.
 * The MediaType alias shortens the nested enum name used by the media template tests.
 */
using System.Linq;
using Android.OS;
using Com.Facebook.Share.Internal;
using Com.Facebook.Share.Model;
using Xunit;
using Uri = Android.Net.Uri;
using MediaType = Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.MediaType;

public class ShareModelTests {
	/// <summary>
	/// Writes the model, rewinds the data position to 0 so that the creator reads from the start of
	/// the written data, then casts the result through object to the requested type.
	/// </summary>
	static T FromParcel<T> (IParcelable model, IParcelableCreator creator)
	{
		var parcel = Parcel.Obtain ();
		model.WriteToParcel (parcel, ParcelableWriteFlags.None);
		parcel.SetDataPosition (0);
		return (T) (object) creator.CreateFromParcel (parcel);
	}

	[Fact]
	public void MediaTemplateContentKeepsWhatItsBuilderSet ()
	{
		var button = new ShareMessengerActionButton ("Watch");
		var content = new ShareMessengerMediaTemplateContent.Builder ()
			.SetAttachmentId ("att-7")
			.SetMediaUrl (Uri.Parse ("https://example.com/clip.mp4"))
			.SetMediaType (MediaType.Video)
			.SetButton (button)
			.Build ();

		// Each of the three forms is checked: the original, the builder copy and the parceled
		// copy.
		foreach (var c in new [] { content, new ShareMessengerMediaTemplateContent.Builder ().ReadFrom (content).Build (), FromParcel<ShareMessengerMediaTemplateContent> (content, ShareMessengerMediaTemplateContent.Creator) }) {
			Assert.Equal ("att-7", c.AttachmentId);
			Assert.Equal ("https://example.com/clip.mp4", c.MediaUrl.ToString ());
			Assert.Equal ("VIDEO", c.GetMediaType ().Name ());
			// Even the parceled copy is expected to hold the same button instance, not an equal
			// copy.
			Assert.Same (button, c.Button);
		}
		Assert.Equal ("Watch", content.Button.Title);
		// Values lists the media types in declaration order, IMAGE then VIDEO.
		Assert.Equal (new [] { "IMAGE", "VIDEO" }, MediaType.Values ().Select (t => t.Name ()));
		Assert.Same (MediaType.Image, MediaType.ValueOf ("IMAGE"));
	}

	[Fact]
	public void UnknownMediaTypeNameRaisesJavasMessage ()
	{
		var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => MediaType.ValueOf ("AUDIO"));
		Assert.Contains ("AUDIO", e.Message);
	}

	[Fact]
	public void GenericTemplateElementRoundTripsThroughBuilderAndParcel ()
	{
		var action = new ShareMessengerActionButton ("Open");
		var button = new ShareMessengerActionButton ("Buy");
		var builder = new ShareMessengerGenericTemplateElement.Builder ()
			.SetTitle ("Shoes")
			.SetSubtitle ("Red, size 9")
			.SetImageUrl (Uri.Parse ("https://example.com/shoes.png"))
			.SetDefaultAction (action)
			.SetButton (button);
		// Build returns a more general type, so the result is cast to the element type.
		var element = (ShareMessengerGenericTemplateElement) builder.Build ();

		// ReadFrom and Build are called here through IShareModelBuilder instead of the concrete
		// Builder.
		IShareModelBuilder asInterface = new ShareMessengerGenericTemplateElement.Builder ();
		asInterface.ReadFrom (element);
		var copies = new [] { (ShareMessengerGenericTemplateElement) asInterface.Build (), FromParcel<ShareMessengerGenericTemplateElement> (element, ShareMessengerGenericTemplateElement.Creator) };
		// Prepend places the original first, so all three forms get the same assertions.
		foreach (var e in copies.Prepend (element)) {
			Assert.Equal ("Shoes", e.Title);
			Assert.Equal ("Red, size 9", e.Subtitle);
			Assert.Equal ("https://example.com/shoes.png", e.ImageUrl.ToString ());
			Assert.Same (action, e.DefaultAction);
			Assert.Same (button, e.Button);
		}
		// DescribeContents is expected to return 0.
		Assert.Equal (0, element.DescribeContents ());
		// copies[1] is the parceled copy: a separate element instance that still holds the same
		// action and button objects checked above.
		Assert.NotSame (element, copies [1]);
	}

	[Fact]
	public void GenericTemplateBuilderRefusesAnotherModelThroughTheInterface ()
	{
		IShareModelBuilder builder = new ShareMessengerGenericTemplateElement.Builder ();
		// Through the interface, ReadFrom accepts any model argument, and a Bundle, which is not a
		// generic template element, makes it throw InvalidCastException.
		Assert.Throws<System.InvalidCastException> (() => builder.ReadFrom (new Bundle ()));
	}

	[Fact]
	public void FeedContentRoundTripsThroughBuilderAndParcel ()
	{
		var feed = new ShareFeedContent.Builder ()
			.SetToId ("42")
			.SetLink ("https://example.com/post")
			.SetLinkName ("Post")
			.SetLinkCaption ("A caption")
			.SetLinkDescription ("A description")
			.SetPicture ("https://example.com/p.png")
			.SetMediaSource ("https://example.com/m.mp4")
			.Build ();

		// All seven feed fields must survive the builder copy and the Parcel round trip unchanged.
		foreach (var f in new [] { feed, new ShareFeedContent.Builder ().ReadFrom (feed).Build (), FromParcel<ShareFeedContent> (feed, ShareFeedContent.Creator) }) {
			Assert.Equal ("42", f.ToId);
			Assert.Equal ("https://example.com/post", f.Link);
			Assert.Equal ("Post", f.LinkName);
			Assert.Equal ("A caption", f.LinkCaption);
			Assert.Equal ("A description", f.LinkDescription);
			Assert.Equal ("https://example.com/p.png", f.Picture);
			Assert.Equal ("https://example.com/m.mp4", f.MediaSource);
		}
	}
}
