/*
 * Lets C# code and Java exchange objects of the Java callback interface
 * com/facebook/FacebookCallback, whose three void methods report a cancel, an error or a success.
 * C# code implements or holds IFacebookCallback, and IFacebookCallbackInvoker wraps a Java object
 * that implements the interface so that managed calls reach it. Calls run both ways. Managed calls
 * on an invoker look up a Java method ID once and then call it through JNI. The static n_ methods
 * receive calls from Java, find the managed object behind the Java this pointer and forward the
 * call to it. The success value arrives as an untyped Java.Lang.Object, so a receiver casts it to
 * the RESULT type it expects.
 */
using System;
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

	[global::Android.Runtime.Register ("com/facebook/FacebookCallback", DoNotGenerateAcw=true)]
	internal partial class IFacebookCallbackInvoker : global::Java.Lang.Object, IFacebookCallback {
		/// <summary>
		/// Shared JNI lookup data for the Java interface type, used by the instance check in
		/// Validate and to report the managed peer type in ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/FacebookCallback", typeof (IFacebookCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not to the interface.
		/// Method IDs are looked up against it, and Dispose releases it; it is zero before
		/// construction finishes and after Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Facebook.IFacebookCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.IFacebookCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, before the handle is stored, so a handle that
		/// does not implement FacebookCallback is never wrapped. The exception message names the
		/// object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.FacebookCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only while it is set, then zeroes it, so a second Dispose
		/// skips the delete. The base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFacebookCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame.
			// It is promoted to a global reference for the invoker's lifetime, and the local one
			// is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCancel;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on the first request and caches it in a static field.
		/// The Register attribute on the interface method names this handler, so the runtime can
		/// find it when a C# implementation is bound to Java.
		/// </summary>
		static Delegate GetOnCancelHandler ()
		{
			if (cb_onCancel == null)
				cb_onCancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancel);
			return cb_onCancel;
		}

		static void n_OnCancel (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this. The lookup
			// returns the managed object behind it, whose OnCancel then runs.
			global::Com.Facebook.IFacebookCallback __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.IFacebookCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancel ();
		}
#pragma warning restore 0169

		IntPtr id_onCancel;
		public unsafe void OnCancel ()
		{
			// The method ID is resolved on first use and kept per instance. No argument array is
			// passed because onCancel takes no parameters.
			if (id_onCancel == IntPtr.Zero)
				id_onCancel = JNIEnv.GetMethodID (class_ref, "onCancel", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCancel, null);
		}

		static Delegate cb_onError_Lcom_facebook_FacebookException_;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_facebook_FacebookException_Handler ()
		{
			if (cb_onError_Lcom_facebook_FacebookException_ == null)
				cb_onError_Lcom_facebook_FacebookException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_facebook_FacebookException_);
			return cb_onError_Lcom_facebook_FacebookException_;
		}

		static void n_OnError_Lcom_facebook_FacebookException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.IFacebookCallback __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.IFacebookCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.FacebookException p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.FacebookException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_facebook_FacebookException_;
		public unsafe void OnError (global::Com.Facebook.FacebookException p0)
		{
			if (id_onError_Lcom_facebook_FacebookException_ == IntPtr.Zero)
				id_onError_Lcom_facebook_FacebookException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/facebook/FacebookException;)V");
			JValue* __args = stackalloc JValue [1];
			// A null exception becomes IntPtr.Zero, which Java receives as null; otherwise the
			// wrapper's existing handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_facebook_FacebookException_, __args);
		}

		static Delegate cb_onSuccess_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_Ljava_lang_Object_ == null)
				cb_onSuccess_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Ljava_lang_Object_);
			return cb_onSuccess_Ljava_lang_Object_;
		}

		static void n_OnSuccess_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.IFacebookCallback __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.IFacebookCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The success value is wrapped as a plain Java.Lang.Object, and a zero native_p0 gives
			// a null p0.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Ljava_lang_Object_;
		public unsafe void OnSuccess (global::Java.Lang.Object p0)
		{
			if (id_onSuccess_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess_Ljava_lang_Object_, __args);
		}
	}
}
