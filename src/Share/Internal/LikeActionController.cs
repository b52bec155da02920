/*
 * Wraps a Java like-action controller class so managed code can read and change the like state of
 * an object id through JNI. Each instance member forwards to the Java method of the same name
 * through the shared _members table. The paired static cb_ fields, Get...Handler methods and n_
 * methods carry calls the other way, from Java into managed overrides. A controller is obtained
 * asynchronously: GetControllerForObjectId passes its result to an ICreationCallback, and a Java
 * implementation of that callback is wrapped by ICreationCallbackInvoker. HandleOnActivityResult
 * is a static entry point for activity results.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Share.Internal
{
	/// <summary>
	/// A class to control the state of a Facebook object. Provides the ability to like an object so
	/// that we can track what objects have been liked and to get event counts for those objects.
	/// </summary>
	[global::System.Obsolete("This class is obsoleted in this android platform")]
	[Register("com/facebook/share/internal/LikeActionController", DoNotGenerateAcw=true)]
	public class LikeActionController : Java.Lang.Object {
	
		/// <summary>
		/// Per-class JNI lookup table for the Java class; every call below passes a
		/// "name.signature" key, so each method ID is looked up once and then reused.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/internal/LikeActionController", typeof (LikeActionController));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's table. The InvokeVirtual... calls compare it with the
		/// instance's actual type, and for a managed subclass they call the Java method
		/// non-virtually, so a managed override that calls base does not loop back into itself.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type this wrapper binds,
		/// which the runtime uses to tell this class apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance, with transfer saying whether the
		/// wrapper takes over the incoming reference. There is no public constructor, so instances
		/// come from Java, for example through the creation callback.
		/// </summary>
		protected LikeActionController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		/// <summary>
		/// Cached marshaling delegate for isObjectLiked; it stays null until
		/// GetIsObjectLikedHandler first builds it, and is reused after that.
		/// </summary>
		static Delegate cb_isObjectLiked;
		#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetIsObjectLikedHandler ()
		{
			if (cb_isObjectLiked == null)
				cb_isObjectLiked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsObjectLiked);
			return cb_isObjectLiked;
		}
	
		/// <summary>
		/// Entry point for Java calls: it resolves the receiving handle to its managed peer without
		/// taking ownership of the reference, which Java still owns, and returns the possibly
		/// overridden property value.
		/// </summary>
		[global::System.Obsolete]
		static bool n_IsObjectLiked (IntPtr jnienv, IntPtr native__this)
		{
			LikeActionController __this = global::Java.Lang.Object.GetObject<LikeActionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsObjectLiked;
		}
		#pragma warning restore 0169
	
		/// <java-name>
		/// isObjectLiked
		/// </java-name>
		[Obsolete (@"deprecated")]
		public virtual unsafe bool IsObjectLiked {
			// Calls the Java getter with no arguments; the "name.signature" id must match the Java
			// method exactly, or the method lookup throws at run time.
			[Register ("isObjectLiked", "()Z", "GetIsObjectLikedHandler")] get {
				const string __id = "isObjectLiked.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}
	
		static Delegate cb_getLikeCountString;
		#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetLikeCountStringHandler ()
		{
			if (cb_getLikeCountString == null)
				cb_getLikeCountString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLikeCountString);
			return cb_getLikeCountString;
		}
	
		[global::System.Obsolete]
		static IntPtr n_GetLikeCountString (IntPtr jnienv, IntPtr native__this)
		{
			LikeActionController __this = global::Java.Lang.Object.GetObject<LikeActionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed string into a new Java string whose local reference is returned to
			// the Java caller.
			return JNIEnv.NewString (__this.LikeCountString);
		}
		#pragma warning restore 0169
	
		/// <java-name>
		/// getLikeCountString
		/// </java-name>
		[Obsolete (@"deprecated")]
		public virtual unsafe string LikeCountString {
			[Register ("getLikeCountString", "()Ljava/lang/String;", "GetGetLikeCountStringHandler")] get {
				const string __id = "getLikeCountString.()Ljava/lang/String;";
				// The Java call returns a local reference; GetString with TransferLocalRef copies
				// it into a managed string and releases that reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		static Delegate cb_getObjectId;
		#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetObjectIdHandler ()
		{
			if (cb_getObjectId == null)
				cb_getObjectId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObjectId);
			return cb_getObjectId;
		}
	
		[global::System.Obsolete]
		static IntPtr n_GetObjectId (IntPtr jnienv, IntPtr native__this)
		{
			LikeActionController __this = global::Java.Lang.Object.GetObject<LikeActionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ObjectId);
		}
		#pragma warning restore 0169
	
		/// <java-name>
		/// getObjectId
		/// </java-name>
		[Obsolete (@"deprecated")]
		public virtual unsafe string ObjectId {
			[Register ("getObjectId", "()Ljava/lang/String;", "GetGetObjectIdHandler")] get {
				const string __id = "getObjectId.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		static Delegate cb_getSocialSentence;
		#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetSocialSentenceHandler ()
		{
			if (cb_getSocialSentence == null)
				cb_getSocialSentence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSocialSentence);
			return cb_getSocialSentence;
		}
	
		[global::System.Obsolete]
		static IntPtr n_GetSocialSentence (IntPtr jnienv, IntPtr native__this)
		{
			LikeActionController __this = global::Java.Lang.Object.GetObject<LikeActionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SocialSentence);
		}
		#pragma warning restore 0169
	
		/// <java-name>
		/// getSocialSentence
		/// </java-name>
		[Obsolete (@"deprecated")]
		public virtual unsafe string SocialSentence {
			[Register ("getSocialSentence", "()Ljava/lang/String;", "GetGetSocialSentenceHandler")] get {
				const string __id = "getSocialSentence.()Ljava/lang/String;";
				// Each read makes a fresh JNI call and nothing is cached on the managed side, so
				// repeated reads reflect the Java object's current state.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		/// <java-name>
		/// getControllerForObjectId
		/// </java-name>
		[Obsolete (@"deprecated")]
		[Register ("getControllerForObjectId", "(Ljava/lang/String;Lcom/facebook/share/widget/LikeView$ObjectType;Lcom/facebook/share/internal/LikeActionController$CreationCallback;)V", "")]
		public static unsafe void GetControllerForObjectId (string objectId, global::Com.Facebook.Share.Widget.LikeView.ObjectType objectType, global::Com.Facebook.Share.Internal.LikeActionController.ICreationCallback callback)
		{
			// Static and registered without a handler name, so managed code cannot override it;
			// the id string goes to Java as a local reference that the finally block frees.
			IntPtr native_objectId = JNIEnv.NewString (objectId);
			try {
				// The three arguments are laid out on the stack in Java parameter order: object
				// id, object type, callback. A null objectType or callback is sent as a zero
				// handle, which is Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_objectId);
				__args [1] = new JniArgumentValue (objectType == null ? IntPtr.Zero : ((global::Java.Lang.Object) objectType).Handle);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The Java method returns void, so the controller, or a FacebookException, can
				// only come back later through the callback's OnComplete.
				_members.StaticMethods.InvokeVoidMethod ("getControllerForObjectId.(Ljava/lang/String;Lcom/facebook/share/widget/LikeView$ObjectType;Lcom/facebook/share/internal/LikeActionController$CreationCallback;)V", __args);
			} finally {
				// Frees the id string's local reference even if the call throws; KeepAlive keeps
				// the managed wrappers reachable until the Java call returns, so their handles are
				// not released mid-call.
				JNIEnv.DeleteLocalRef (native_objectId);
				GC.KeepAlive (objectType);
				GC.KeepAlive (callback);
			}
		}
	
		/// <summary>
		/// <para>Call this function when your activity (or fragment) receives activity results, to allow the  <c>LikeActionController</c> to update the UI. Most applications will not have to call this method.</para>
		/// </summary>
		/// <java-name>
		/// handleOnActivityResult
		/// </java-name>
		[Obsolete (@"deprecated")]
		[Register ("handleOnActivityResult", "(IILandroid/content/Intent;)Z", "")]
		public static unsafe bool HandleOnActivityResult (int requestCode, int resultCode, global::Android.Content.Intent data)
		{
			// Both ints pass unchanged as JNI ints and the Intent may be null; the returned
			// boolean is whatever the Java method reports.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (requestCode);
				__args [1] = new JniArgumentValue (resultCode);
				__args [2] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("handleOnActivityResult.(IILandroid/content/Intent;)Z", __args);
			} finally {
				// Keeps the Intent wrapper alive until after the call, so its handle stays valid
				// while Java uses it.
				GC.KeepAlive (data);
			}
		}
	
		static Delegate cb_shouldEnableView;
		#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetShouldEnableViewHandler ()
		{
			if (cb_shouldEnableView == null)
				cb_shouldEnableView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldEnableView);
			return cb_shouldEnableView;
		}
	
		[global::System.Obsolete]
		static bool n_ShouldEnableView (IntPtr jnienv, IntPtr native__this)
		{
			LikeActionController __this = global::Java.Lang.Object.GetObject<LikeActionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldEnableView ();
		}
		#pragma warning restore 0169
	
		[Obsolete (@"deprecated")]
		[Register ("shouldEnableView", "()Z", "GetShouldEnableViewHandler")]
		public virtual unsafe bool ShouldEnableView ()
		{
			const string __id = "shouldEnableView.()Z";
			// The method takes no arguments, so null is passed in place of an argument array.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
	
		/// <summary>
		/// Delegate cache for toggleLike; the long suffix spells out the Java parameter types, so
		/// an overload would get a distinct name.
		/// </summary>
		static Delegate cb_toggleLike_Landroid_app_Activity_Lcom_facebook_internal_FragmentWrapper_Landroid_os_Bundle_;
		#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetToggleLike_Landroid_app_Activity_Lcom_facebook_internal_FragmentWrapper_Landroid_os_Bundle_Handler ()
		{
			if (cb_toggleLike_Landroid_app_Activity_Lcom_facebook_internal_FragmentWrapper_Landroid_os_Bundle_ == null)
				cb_toggleLike_Landroid_app_Activity_Lcom_facebook_internal_FragmentWrapper_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ToggleLike_Landroid_app_Activity_Lcom_facebook_internal_FragmentWrapper_Landroid_os_Bundle_);
			return cb_toggleLike_Landroid_app_Activity_Lcom_facebook_internal_FragmentWrapper_Landroid_os_Bundle_;
		}
	
		/// <summary>
		/// Java-to-managed path for toggleLike: each of the three handles is resolved to its
		/// managed wrapper without taking ownership, a zero handle becomes null, and then the
		/// override is called.
		/// </summary>
		[global::System.Obsolete]
		static void n_ToggleLike_Landroid_app_Activity_Lcom_facebook_internal_FragmentWrapper_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_fragment, IntPtr native_analyticsParameters)
		{
			LikeActionController __this = global::Java.Lang.Object.GetObject<LikeActionController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Internal.FragmentWrapper fragment = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.FragmentWrapper> (native_fragment, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle analyticsParameters = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_analyticsParameters, JniHandleOwnership.DoNotTransfer);
			__this.ToggleLike (activity, fragment, analyticsParameters);
		}
		#pragma warning restore 0169
	
		/// <java-name>
		/// toggleLike
		/// </java-name>
		[Obsolete (@"deprecated")]
		[Register ("toggleLike", "(Landroid/app/Activity;Lcom/facebook/internal/FragmentWrapper;Landroid/os/Bundle;)V", "GetToggleLike_Landroid_app_Activity_Lcom_facebook_internal_FragmentWrapper_Landroid_os_Bundle_Handler")]
		public virtual unsafe void ToggleLike (global::Android.App.Activity activity, global::Com.Facebook.Internal.FragmentWrapper fragment, global::Android.OS.Bundle analyticsParameters)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Any of activity, fragment or analyticsParameters may be null and is then sent as
				// Java null.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (fragment == null ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				__args [2] = new JniArgumentValue (analyticsParameters == null ? IntPtr.Zero : ((global::Java.Lang.Object) analyticsParameters).Handle);
				const string __id = "toggleLike.(Landroid/app/Activity;Lcom/facebook/internal/FragmentWrapper;Landroid/os/Bundle;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (activity);
				GC.KeepAlive (fragment);
				GC.KeepAlive (analyticsParameters);
			}
		}
	
		/// <java-name>
		/// ACTION_LIKE_ACTION_CONTROLLER_DID_ERROR
		/// </java-name>
		[Obsolete (@"deprecated")]
		[Register ("ACTION_LIKE_ACTION_CONTROLLER_DID_ERROR")]
		public const string ActionLikeActionControllerDidError = (string) "com.facebook.sdk.LikeActionController.DID_ERROR";
	
		/// <java-name>
		/// ACTION_LIKE_ACTION_CONTROLLER_DID_RESET
		/// </java-name>
		[Obsolete (@"deprecated")]
		[Register ("ACTION_LIKE_ACTION_CONTROLLER_DID_RESET")]
		public const string ActionLikeActionControllerDidReset = (string) "com.facebook.sdk.LikeActionController.DID_RESET";
	
		/// <java-name>
		/// ACTION_LIKE_ACTION_CONTROLLER_UPDATED
		/// </java-name>
		[Obsolete (@"deprecated")]
		[Register ("ACTION_LIKE_ACTION_CONTROLLER_UPDATED")]
		public const string ActionLikeActionControllerUpdated = (string) "com.facebook.sdk.LikeActionController.UPDATED";
	
		/// <java-name>
		/// ACTION_OBJECT_ID_KEY
		/// </java-name>
		[Obsolete (@"deprecated")]
		[Register ("ACTION_OBJECT_ID_KEY")]
		public const string ActionObjectIdKey = (string) "com.facebook.sdk.LikeActionController.OBJECT_ID";
	
		/// <java-name>
		/// ERROR_INVALID_OBJECT_ID
		/// </java-name>
		[Obsolete (@"deprecated")]
		[Register ("ERROR_INVALID_OBJECT_ID")]
		public const string ErrorInvalidObjectId = (string) "Invalid Object Id";
	
		/// <java-name>
		/// ERROR_PUBLISH_ERROR
		/// </java-name>
		[Obsolete (@"deprecated")]
		[Register ("ERROR_PUBLISH_ERROR")]
		public const string ErrorPublishError = (string) "Unable to publish the like/unlike action";
	
		/// <java-name>
		/// com/facebook/share/internal/LikeActionController$CreationCallback
		/// </java-name>
		[global::System.Obsolete ("This class is obsoleted in this android platform")]
		[Register ("com/facebook/share/internal/LikeActionController$CreationCallback", "", "Com.Facebook.Share.Internal.LikeActionController/ICreationCallbackInvoker")]
		public interface ICreationCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{
			/// <java-name>
			/// onComplete
			/// </java-name>
			[Register ("onComplete", "(Lcom/facebook/share/internal/LikeActionController;Lcom/facebook/FacebookException;)V", "GetOnComplete_Lcom_facebook_share_internal_LikeActionController_Lcom_facebook_FacebookException_Handler:Com.Facebook.Share.Internal.LikeActionController/ICreationCallbackInvoker, Bindings.Facebook.Common.Android")]
			void OnComplete (global::Com.Facebook.Share.Internal.LikeActionController p0, global::Com.Facebook.FacebookException p1);
		
		}

		/// <summary>
		/// Managed wrapper for a Java object that implements CreationCallback but has no managed
		/// class of its own; the interface's Register attribute names this type, so the runtime can
		/// build one when such an object reaches managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/share/internal/LikeActionController$CreationCallback", DoNotGenerateAcw=true)]
		internal class ICreationCallbackInvoker : global::Java.Lang.Object, ICreationCallback {
			/// <summary>
			/// Lookup table for the Java interface type, used here only for the static class handle
			/// that Validate checks against.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/internal/LikeActionController$CreationCallback", typeof (ICreationCallbackInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. It is created per
			/// instance in the constructor and released in Dispose, and OnComplete looks its method
			/// ID up on this class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Reports the concrete class rather than the interface, since the wrapped object may
			/// be of any implementing class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static global::Com.Facebook.Share.Internal.LikeActionController.ICreationCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.LikeActionController.ICreationCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of the wrong Java type is rejected
			/// with an InvalidCastException naming its class before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.share.internal.LikeActionController.CreationCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field before base disposal, so a
			/// second Dispose finds zero and deletes nothing.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Order matters: the handle is validated, the base takes it over, its class comes back
			/// as a local reference, that class is promoted to a global reference that outlives
			/// this call, and then the local reference is freed.
			/// </summary>
			public ICreationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		
			static Delegate cb_onComplete_Lcom_facebook_share_internal_LikeActionController_Lcom_facebook_FacebookException_;
#pragma warning disable 0169
			static Delegate GetOnComplete_Lcom_facebook_share_internal_LikeActionController_Lcom_facebook_FacebookException_Handler ()
			{
				if (cb_onComplete_Lcom_facebook_share_internal_LikeActionController_Lcom_facebook_FacebookException_ == null)
					cb_onComplete_Lcom_facebook_share_internal_LikeActionController_Lcom_facebook_FacebookException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnComplete_Lcom_facebook_share_internal_LikeActionController_Lcom_facebook_FacebookException_);
				return cb_onComplete_Lcom_facebook_share_internal_LikeActionController_Lcom_facebook_FacebookException_;
			}

			/// <summary>
			/// Called from Java when a managed class implements ICreationCallback: the interface
			/// handle and both arguments are wrapped without taking ownership, and a zero argument
			/// handle arrives as null.
			/// </summary>
			static void n_OnComplete_Lcom_facebook_share_internal_LikeActionController_Lcom_facebook_FacebookException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Facebook.Share.Internal.LikeActionController.ICreationCallback __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.LikeActionController.ICreationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Share.Internal.LikeActionController p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.LikeActionController> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.FacebookException p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.FacebookException> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onComplete, zero until the first call; it is cached per instance
			/// because it is looked up on that instance's class_ref.
			/// </summary>
			IntPtr id_onComplete_Lcom_facebook_share_internal_LikeActionController_Lcom_facebook_FacebookException_;
			public unsafe void OnComplete (global::Com.Facebook.Share.Internal.LikeActionController p0, global::Com.Facebook.FacebookException p1)
			{
				if (id_onComplete_Lcom_facebook_share_internal_LikeActionController_Lcom_facebook_FacebookException_ == IntPtr.Zero)
					id_onComplete_Lcom_facebook_share_internal_LikeActionController_Lcom_facebook_FacebookException_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/facebook/share/internal/LikeActionController;Lcom/facebook/FacebookException;)V");
				// Two JValue slots hold the controller and exception handles, zero for null, and
				// the Java method is invoked on the wrapped object.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onComplete_Lcom_facebook_share_internal_LikeActionController_Lcom_facebook_FacebookException_, __args);
			}
		
		}
	}
}
