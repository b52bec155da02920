using Com.Facebook.Share.Model;
using Xunit;

public class SmokeTests {
	[Fact]
	public void Smoke ()
	{
		var c = new ShareMessengerMediaTemplateContent.Builder ().SetAttachmentId ("a1").SetMediaUrl (Android.Net.Uri.Parse ("https://x/y")).Build ();
		Assert.Equal ("a1", c.AttachmentId);
		Assert.Equal ("https://x/y", c.MediaUrl.ToString ());
	}
}
