using Java.Interop;
using Android.Runtime;
namespace Com.Facebook.Share {
	/// <summary>
	/// <para>Implemented by builder classes for a particular sharer to hold state and expose a build() method that creates a share object containing the media and state added to the builder.</para>
	/// </summary>
	/// <java-name>com/facebook/share/ShareBuilder</java-name>
	[Register ("com/facebook/share/ShareBuilder", "", "Com.Facebook.Share.IShareBuilderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[] { "P", "E extends com.facebook.share.ShareBuilder" })]
	public interface IShareBuilder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Creates a share object containing the media and state added to the builder.</para>
		/// </summary>
		/// <returns>Java.Lang.Object</returns>
		/// <java-name>build</java-name>
		[Register ("build", "()Ljava/lang/Object;", "GetBuildHandler:Com.Facebook.Share.IShareBuilderInvoker, Bindings.Facebook.Common.Android")]
		Java.Lang.Object Build ();
	}
}
