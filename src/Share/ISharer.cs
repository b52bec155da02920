using Java.Interop;
using Android.Runtime;
namespace Com.Facebook.Share {
	/// <summary>
	/// <para>A base interface for all sharers with a Builder for each sharer type.</para>
	/// </summary>
	/// <java-name>com/facebook/share/Sharer</java-name>
	[Register ("com/facebook/share/Sharer", "", "Com.Facebook.Share.ISharerInvoker")]
	public interface ISharer : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Sets whether an exception will be thrown (synchronously) when federated sharing fails due to invalid or missing image. Since the shares are federated, there is no way to attach a response callback. So this offers an alternative way for developers to handle data exceptions. Default is set to false.</para>
		/// </summary>
		/// <java-name>getShouldFailOnDataError</java-name>
		bool ShouldFailOnDataError {
			// Getter and setter map to separate Java methods, so a managed implementation must
			// keep them consistent with each other.
			[Register ("getShouldFailOnDataError", "()Z", "GetGetShouldFailOnDataErrorHandler:Com.Facebook.Share.ISharerInvoker, Bindings.Facebook.Common.Android")]
			get;
			// Leaving this at its default of false means data errors during federated sharing
			// throw nothing synchronously.
			[Register ("setShouldFailOnDataError", "(Z)V", "GetSetShouldFailOnDataError_ZHandler:Com.Facebook.Share.ISharerInvoker, Bindings.Facebook.Common.Android")]
			set;
		}
	}
}
