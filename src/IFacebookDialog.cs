/*
 * Binds the Java dialog interface com/facebook/FacebookDialog to C#. A dialog can be asked whether
 * it can show some content, can be given a callback manager and a result callback, and can be
 * shown with the content. IFacebookDialog is the managed form of that contract, and
 * IFacebookDialogInvoker wraps a Java object that implements it. Each Java method has two paths. A
 * public instance method calls the Java object through a lazily cached method ID. A static n_
 * method lets Java reach a managed implementation, first converting the raw JNI handles into
 * managed wrappers. Content and results are typed only as Java.Lang.Object, matching the CONTENT
 * and RESULT type parameters.
 */
using System;
using Java.Interop;
using Android.Runtime;

using Android.Content;

namespace Com.Facebook {
    /// <summary>
    /// <para>Root type for all share dialogs.</para>
    /// </summary>
    /// <java-name>com/facebook/FacebookDialog</java-name>
    [Register("com/facebook/FacebookDialog", "", "Com.Facebook.IFacebookDialogInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "CONTENT", "RESULT" })]
    public interface IFacebookDialog : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// <para>Indicates whether the dialog can be shown for the arguments that it would receive.</para>
        /// </summary>
        /// <java-name>canShow</java-name>
        [Register("canShow", "(Ljava/lang/Object;)Z", "GetCanShow_Ljava_lang_Object_Handler:Com.Facebook.IFacebookDialogInvoker, Bindings.Facebook.Common.Android")]
        bool CanShow(global::Java.Lang.Object p0);

        /// <summary>
        /// <para>Registers a callback for processing results.</para>
        /// </summary>
        /// <java-name>registerCallback</java-name>
        [Register("registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;)V", "GetRegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_Handler:Com.Facebook.IFacebookDialogInvoker, Bindings.Facebook.Common.Android")]
        void RegisterCallback(global::Com.Facebook.ICallbackManager p0, global::Com.Facebook.IFacebookCallback p1);

        /// <summary>
        /// <para>Registers a callback for processing results.</para>
        /// </summary>
        /// <java-name>registerCallback</java-name>
        [Register("registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;I)V", "GetRegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_IHandler:Com.Facebook.IFacebookDialogInvoker, Bindings.Facebook.Common.Android")]
        void RegisterCallback(global::Com.Facebook.ICallbackManager p0, global::Com.Facebook.IFacebookCallback p1, int p2);

        /// <summary>
        /// <para>Shows the dialog with the given arguments. The arguments would typically be an object that the dialog uses to determine what should be shared. This generally would be a content object that is appropriate for the dialog.</para>
        /// </summary>
        /// <java-name>show</java-name>
        [Register("show", "(Ljava/lang/Object;)V", "GetShow_Ljava_lang_Object_Handler:Com.Facebook.IFacebookDialogInvoker, Bindings.Facebook.Common.Android")]
        void Show(global::Java.Lang.Object p0);
    }

	[global::Android.Runtime.Register ("com/facebook/FacebookDialog", DoNotGenerateAcw=true)]
	internal partial class IFacebookDialogInvoker : global::Java.Lang.Object, IFacebookDialog {
		/// <summary>
		/// Lookup data for the FacebookDialog interface. java_class_ref reads the interface's class
		/// handle from it for the instance check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/FacebookDialog", typeof (IFacebookDialogInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own Java class, set by the constructor. All
		/// four method IDs are resolved against it, and it is also reported as ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Facebook.IFacebookDialog GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.IFacebookDialog> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so the check happens before any handle is
		/// stored. A Java object that does not implement FacebookDialog causes an
		/// InvalidCastException that names its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.FacebookDialog"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only if it is still set, then zeroes it, so a repeated
		/// Dispose skips the delete before the base disposes the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFacebookDialogInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would expire with the current JNI
			// frame. A global copy is therefore kept in class_ref, and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_canShow_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the wrapper delegate that Java invokes for canShow. The
		/// _JniMarshal_PPL_Z shape is the JNI environment, this, one object argument and a boolean
		/// result.
		/// </summary>
		static Delegate GetCanShow_Ljava_lang_Object_Handler ()
		{
			if (cb_canShow_Ljava_lang_Object_ == null)
				cb_canShow_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanShow_Ljava_lang_Object_);
			return cb_canShow_Ljava_lang_Object_;
		}

		static bool n_CanShow_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.IFacebookDialog __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.IFacebookDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The boolean from the managed CanShow goes straight back to Java as the native return
			// value.
			return __this.CanShow (p0);
		}
#pragma warning restore 0169

		IntPtr id_canShow_Ljava_lang_Object_;
		public unsafe bool CanShow (global::Java.Lang.Object p0)
		{
			// Each method ID field starts at IntPtr.Zero and is filled on the first call, so later
			// calls skip the lookup by name and signature.
			if (id_canShow_Ljava_lang_Object_ == IntPtr.Zero)
				id_canShow_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "canShow", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// The JNI boolean result comes back as a C# bool. The argument array lives on the
			// stack only for the length of this call.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_canShow_Ljava_lang_Object_, __args);
		}

		static Delegate cb_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_;
#pragma warning disable 0169
		static Delegate GetRegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_Handler ()
		{
			if (cb_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_ == null)
				cb_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_);
			return cb_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_;
		}

		static void n_RegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.IFacebookDialog __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.IFacebookDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.ICallbackManager p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.ICallbackManager> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both arguments are mapped with DoNotTransfer because Java keeps ownership of its
			// references for the length of the call. Zero handles become null wrappers.
			global::Com.Facebook.IFacebookCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.IFacebookCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterCallback (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_;
		public unsafe void RegisterCallback (global::Com.Facebook.ICallbackManager p0, global::Com.Facebook.IFacebookCallback p1)
		{
			if (id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_ == IntPtr.Zero)
				id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_ = JNIEnv.GetMethodID (class_ref, "registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;)V");
			// Two argument slots are filled in signature order: the callback manager first, then
			// the callback. A null for either is sent to Java as null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_, __args);
		}

		static Delegate cb_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_I;
#pragma warning disable 0169
		static Delegate GetRegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_IHandler ()
		{
			if (cb_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_I == null)
				cb_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_RegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_I);
			return cb_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_I;
		}

		/// <summary>
		/// Serves the three-argument registerCallback overload. The int arrives already as a JNI
		/// int and needs no conversion, unlike the two object handles.
		/// </summary>
		static void n_RegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Facebook.IFacebookDialog __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.IFacebookDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.ICallbackManager p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.ICallbackManager> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.IFacebookCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.IFacebookCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterCallback (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_I;
		public unsafe void RegisterCallback (global::Com.Facebook.ICallbackManager p0, global::Com.Facebook.IFacebookCallback p1, int p2)
		{
			if (id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_I == IntPtr.Zero)
				id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_I = JNIEnv.GetMethodID (class_ref, "registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;I)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_I, __args);
		}

		static Delegate cb_show_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetShow_Ljava_lang_Object_Handler ()
		{
			if (cb_show_Ljava_lang_Object_ == null)
				cb_show_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Show_Ljava_lang_Object_);
			return cb_show_Ljava_lang_Object_;
		}

		static void n_Show_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.IFacebookDialog __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.IFacebookDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The content arrives untyped, so a C# implementation of Show must check or convert it
			// itself.
			__this.Show (p0);
		}
#pragma warning restore 0169

		IntPtr id_show_Ljava_lang_Object_;
		/// <summary>
		/// Passes the content handle to the Java show method, or null if the content is null. The
		/// wrapped Java implementation decides what is displayed.
		/// </summary>
		public unsafe void Show (global::Java.Lang.Object p0)
		{
			if (id_show_Ljava_lang_Object_ == IntPtr.Zero)
				id_show_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "show", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_show_Ljava_lang_Object_, __args);
		}
	}
}
