/*
 * Connects the Java interface com/facebook/LoginStatusCallback with C#. Its three methods report
 * the outcome of a login status request: completion with an AccessToken, an error carrying a Java
 * exception, or failure with no data. ILoginStatusCallbackInvoker wraps a Java implementation so
 * that C# can call these methods. Its static n_ methods run when Java calls into a C#
 * implementation; each turns JNI handles into wrappers and forwards the call to the interface
 * method. Method IDs and handler delegates are both created lazily and cached, the IDs per invoker
 * instance and the delegates per class.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Facebook {
    /// <summary>
    /// <para>com.facebook.LoginStatusCallback manages the response state of the LoginManager.</para>
    /// </summary>
    /// <java-name>com/facebook/LoginStatusCallback</java-name>
    [Register("com/facebook/LoginStatusCallback", "", "Com.Facebook.ILoginStatusCallbackInvoker")]
    public interface ILoginStatusCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// <para>The method that will be called when the login finishes ok.</para>
        /// </summary>
        /// <java-name>onCompleted</java-name>
        [Register("onCompleted", "(Lcom/facebook/AccessToken;)V", "GetOnCompleted_Lcom_facebook_AccessToken_Handler:Com.Facebook.ILoginStatusCallbackInvoker, Bindings.Facebook.Common.Android")]
        void OnCompleted(global::Com.Facebook.AccessToken p0);

        /// <summary>
        /// <para>The method that will be called when the login fails.</para>
        /// </summary>
        /// <java-name>onError</java-name>
        [Register("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:Com.Facebook.ILoginStatusCallbackInvoker, Bindings.Facebook.Common.Android")]
        void OnError(global::Java.Lang.Exception p0);

        /// <summary>
        /// <para>The method that will be called when the login attempt is unsuccessful.</para>
        /// </summary>
        /// <java-name>onFailure</java-name>
        [Register("onFailure", "()V", "GetOnFailureHandler:Com.Facebook.ILoginStatusCallbackInvoker, Bindings.Facebook.Common.Android")]
        void OnFailure();
    }

	[global::Android.Runtime.Register ("com/facebook/LoginStatusCallback", DoNotGenerateAcw=true)]
	internal partial class ILoginStatusCallbackInvoker : global::Java.Lang.Object, ILoginStatusCallback {
		/// <summary>
		/// JNI member lookup data for the LoginStatusCallback interface, shared by all invoker
		/// instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/LoginStatusCallback", typeof (ILoginStatusCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the runtime Java class of the wrapped object. The three method IDs
		/// are looked up against it, so they resolve to the object's actual implementation.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Facebook.ILoginStatusCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.ILoginStatusCallback> (handle, transfer);
		}

		/// <summary>
		/// Rejects, with InvalidCastException, any handle whose object is not an instance of
		/// LoginStatusCallback. This check runs before the base constructor takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.LoginStatusCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILoginStatusCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Converts the short-lived local class reference into a global one that survives
			// across calls, then deletes the local reference so it does not pile up in the JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCompleted_Lcom_facebook_AccessToken_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to onCompleted, built from n_OnCompleted with the
		/// environment, this, object argument and void shape.
		/// </summary>
		static Delegate GetOnCompleted_Lcom_facebook_AccessToken_Handler ()
		{
			if (cb_onCompleted_Lcom_facebook_AccessToken_ == null)
				cb_onCompleted_Lcom_facebook_AccessToken_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCompleted_Lcom_facebook_AccessToken_);
			return cb_onCompleted_Lcom_facebook_AccessToken_;
		}

		static void n_OnCompleted_Lcom_facebook_AccessToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.ILoginStatusCallback __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.ILoginStatusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The access token is wrapped without taking ownership of Java's reference. A null
			// token from Java arrives as null.
			global::Com.Facebook.AccessToken p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.AccessToken> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCompleted (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCompleted_Lcom_facebook_AccessToken_;
		public unsafe void OnCompleted (global::Com.Facebook.AccessToken p0)
		{
			// Method ID lookups happen once per invoker. Later calls reuse the stored ID with the
			// same class and signature.
			if (id_onCompleted_Lcom_facebook_AccessToken_ == IntPtr.Zero)
				id_onCompleted_Lcom_facebook_AccessToken_ = JNIEnv.GetMethodID (class_ref, "onCompleted", "(Lcom/facebook/AccessToken;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCompleted_Lcom_facebook_AccessToken_, __args);
		}

		static Delegate cb_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetOnError_Ljava_lang_Exception_Handler ()
		{
			if (cb_onError_Ljava_lang_Exception_ == null)
				cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Ljava_lang_Exception_);
			return cb_onError_Ljava_lang_Exception_;
		}

		static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.ILoginStatusCallback __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.ILoginStatusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The error arrives as a Java.Lang.Exception wrapper, not as a thrown exception; the
			// C# OnError receives it as an ordinary argument.
			global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onError_Ljava_lang_Exception_;
		public unsafe void OnError (global::Java.Lang.Exception p0)
		{
			if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the exception's handle, or a Java null when p0 is null, as the single
			// argument of onError.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Ljava_lang_Exception_, __args);
		}

		static Delegate cb_onFailure;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the no-argument onFailure; its delegate shape has only the environment and
		/// this pointers.
		/// </summary>
		static Delegate GetOnFailureHandler ()
		{
			if (cb_onFailure == null)
				cb_onFailure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFailure);
			return cb_onFailure;
		}

		static void n_OnFailure (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.ILoginStatusCallback __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.ILoginStatusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure ();
		}
#pragma warning restore 0169

		IntPtr id_onFailure;
		public unsafe void OnFailure ()
		{
			// onFailure has no parameters, so the call passes no argument array.
			if (id_onFailure == IntPtr.Zero)
				id_onFailure = JNIEnv.GetMethodID (class_ref, "onFailure", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure, null);
		}
	}
}
