using Java.Interop;
using Android.Runtime;
namespace Com.Facebook {
	/// <summary>
	/// <para>Root callback interface for all successful Facebook events. Class RESULT is the type of the result object for the callback. This generic callback is used in some situations where the target class is dynamic.</para>
	/// </summary>
	/// <java-name>com/facebook/FacebookCallback</java-name>
	[Register ("com/facebook/FacebookCallback", "", "Com.Facebook.IFacebookCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[] { "RESULT" })]
	public interface IFacebookCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Called when the user cancels the Facebook request.</para>
		/// </summary>
		/// <java-name>onCancel</java-name>
		[Register ("onCancel", "()V", "GetOnCancelHandler:Com.Facebook.IFacebookCallbackInvoker, Bindings.Facebook.Common.Android")]
		void OnCancel ();

		/// <summary>
		/// <para>Called there is an error during the Facebook communication.</para>
		/// </summary>
		/// <java-name>onError</java-name>
		[Register ("onError", "(Lcom/facebook/FacebookException;)V", "GetOnError_Lcom_facebook_FacebookException_Handler:Com.Facebook.IFacebookCallbackInvoker, Bindings.Facebook.Common.Android")]
		void OnError (FacebookException p0);

		/// <summary>
		/// <para>Called when Facebook has been called successfully.</para>
		/// </summary>
		/// <java-name>onSuccess</java-name>
		[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Facebook.IFacebookCallbackInvoker, Bindings.Facebook.Common.Android")]
		void OnSuccess (global::Java.Lang.Object p0);
	}
}
