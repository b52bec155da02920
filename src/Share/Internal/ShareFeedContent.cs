/*
 * Wraps the Java feed-post share content type and its builder, so .NET code can read and set a
 * post's link, link name, caption, description, picture, media source and target id. Each string
 * property getter calls the matching Java getter through the static _members table and converts
 * the result. Alongside each getter sit a cached delegate and an n_ callback that let Java call
 * back into a managed override of that property. Builder creates its own Java builder object,
 * forwards each setter to Java and wraps the builder Java returns, so calls can be chained before
 * Build asks Java for the finished content.
 */
using Com.Facebook.Share.Model;
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Share.Internal
{
	/// <summary>
	/// Registered against the existing Java class with DoNotGenerateAcw. Unlike ShareDialogFeature
	/// it is not sealed and its getters are virtual, which is why each getter has a callback
	/// handler.
	/// </summary>
	[global::Android.Runtime.Register("com/facebook/share/internal/ShareFeedContent", DoNotGenerateAcw=true)]
	public class ShareFeedContent : global::Com.Facebook.Share.Model.ShareContent {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='ShareFeedContent']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			// Reads the Java CREATOR static field, the Parcelable.Creator that rebuilds instances
			// from a Parcel; 'new' hides an inherited Creator member.
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/share/internal/ShareFeedContent", typeof (ShareFeedContent));

		/// <summary>
		/// Wraps an existing Java reference. It is protected so managed subclasses can chain to it,
		/// and GetObject uses it when Build or a Java callback hands back a ShareFeedContent.
		/// </summary>
		protected ShareFeedContent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cache for the delegate built by GetGetLinkHandler; it stays null until the handler is
		/// first requested.
		/// </summary>
		static Delegate cb_getLink;
		#pragma warning disable 0169
		static Delegate GetGetLinkHandler ()
		{
			if (cb_getLink == null)
				cb_getLink = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLink);
			return cb_getLink;
		}

		static IntPtr n_GetLink (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point when Java calls getLink on an object backed by a managed subclass.
			// native__this is mapped to its managed peer with DoNotTransfer because the reference
			// belongs to the JNI call frame, and the virtual Link property then runs the override.
			global::Com.Facebook.Share.Internal.ShareFeedContent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareFeedContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value goes back to Java as a new Java string local reference; a null Link
			// becomes a Java null.
			return JNIEnv.NewString (__this.Link);
		}
		#pragma warning restore 0169

		public virtual unsafe string Link {
			[global::Android.Runtime.Register ("getLink", "()Ljava/lang/String;", "GetGetLinkHandler")]
			get {
				const string __id = "getLink.()Ljava/lang/String;";
				// InvokeVirtualObjectMethod calls getLink virtually when this object's runtime
				// type is ShareFeedContent itself, and nonvirtually when it is a managed subclass.
				// An override that calls base.Link therefore reaches the Java implementation
				// instead of looping back through n_GetLink.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same three-part pattern as Link: a cached delegate, a handler found by the name given in
		/// Register, and an n_ callback that runs the managed LinkCaption.
		/// </summary>
		static Delegate cb_getLinkCaption;
		#pragma warning disable 0169
		static Delegate GetGetLinkCaptionHandler ()
		{
			if (cb_getLinkCaption == null)
				cb_getLinkCaption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLinkCaption);
			return cb_getLinkCaption;
		}

		static IntPtr n_GetLinkCaption (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Share.Internal.ShareFeedContent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareFeedContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As with every n_ callback here, a null property value becomes a Java null, since
			// NewString returns IntPtr.Zero for null.
			return JNIEnv.NewString (__this.LinkCaption);
		}
		#pragma warning restore 0169

		public virtual unsafe string LinkCaption {
			[global::Android.Runtime.Register ("getLinkCaption", "()Ljava/lang/String;", "GetGetLinkCaptionHandler")]
			get {
				const string __id = "getLinkCaption.()Ljava/lang/String;";
				// Each virtual getter below reads a separate Java getter, so reading several
				// properties makes one JNI call per property with no caching on the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLinkDescription;
		#pragma warning disable 0169
		static Delegate GetGetLinkDescriptionHandler ()
		{
			if (cb_getLinkDescription == null)
				cb_getLinkDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLinkDescription);
			return cb_getLinkDescription;
		}

		static IntPtr n_GetLinkDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Share.Internal.ShareFeedContent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareFeedContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LinkDescription);
		}
		#pragma warning restore 0169

		public virtual unsafe string LinkDescription {
			[global::Android.Runtime.Register ("getLinkDescription", "()Ljava/lang/String;", "GetGetLinkDescriptionHandler")]
			get {
				const string __id = "getLinkDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLinkName;
		#pragma warning disable 0169
		static Delegate GetGetLinkNameHandler ()
		{
			if (cb_getLinkName == null)
				cb_getLinkName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLinkName);
			return cb_getLinkName;
		}

		static IntPtr n_GetLinkName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Share.Internal.ShareFeedContent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareFeedContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Example: if a managed subclass overrides LinkName to return "Title", a Java call to
			// getLinkName arrives here, reads "Title" from the override and returns it to Java as
			// a new string.
			return JNIEnv.NewString (__this.LinkName);
		}
		#pragma warning restore 0169

		public virtual unsafe string LinkName {
			[global::Android.Runtime.Register ("getLinkName", "()Ljava/lang/String;", "GetGetLinkNameHandler")]
			get {
				const string __id = "getLinkName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMediaSource;
		#pragma warning disable 0169
		static Delegate GetGetMediaSourceHandler ()
		{
			if (cb_getMediaSource == null)
				cb_getMediaSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaSource);
			return cb_getMediaSource;
		}

		static IntPtr n_GetMediaSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Share.Internal.ShareFeedContent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareFeedContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// MediaSource follows the same path; the override, not the Java field, decides what
			// Java sees.
			return JNIEnv.NewString (__this.MediaSource);
		}
		#pragma warning restore 0169

		public virtual unsafe string MediaSource {
			[global::Android.Runtime.Register ("getMediaSource", "()Ljava/lang/String;", "GetGetMediaSourceHandler")]
			get {
				const string __id = "getMediaSource.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPicture;
		#pragma warning disable 0169
		static Delegate GetGetPictureHandler ()
		{
			if (cb_getPicture == null)
				cb_getPicture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPicture);
			return cb_getPicture;
		}

		static IntPtr n_GetPicture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Share.Internal.ShareFeedContent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareFeedContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Picture works the same way: a subclass returning "p.png" makes Java's getPicture
			// return "p.png" through this line.
			return JNIEnv.NewString (__this.Picture);
		}
		#pragma warning restore 0169

		public virtual unsafe string Picture {
			[global::Android.Runtime.Register ("getPicture", "()Ljava/lang/String;", "GetGetPictureHandler")]
			get {
				const string __id = "getPicture.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getToId;
		#pragma warning disable 0169
		static Delegate GetGetToIdHandler ()
		{
			if (cb_getToId == null)
				cb_getToId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetToId);
			return cb_getToId;
		}

		static IntPtr n_GetToId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Share.Internal.ShareFeedContent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareFeedContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToId callback, the last of the seven getters that each have a handler.
			return JNIEnv.NewString (__this.ToId);
		}
		#pragma warning restore 0169

		public virtual unsafe string ToId {
			[global::Android.Runtime.Register ("getToId", "()Ljava/lang/String;", "GetGetToIdHandler")]
			get {
				const string __id = "getToId.()Ljava/lang/String;";
				// Without an override, this reads the target id that the Java object holds, for
				// example one set earlier through Builder.SetToId.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps the Java nested class ShareFeedContent$Builder. It is sealed, so it cannot be
		/// overridden from managed code and has no callback handlers.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/share/internal/ShareFeedContent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Com.Facebook.Share.Model.ShareContent.Builder {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A separate _members table from the outer class's, because Java treats the nested
			/// builder as a distinct class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/share/internal/ShareFeedContent$Builder", typeof (Builder));

			/// <summary>
			/// Wraps an existing Java builder reference; GetObject uses it when a setter or
			/// ReadFrom returns a builder.
			/// </summary>
			internal Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='ShareFeedContent.Builder']/constructor[@name='ShareFeedContent.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when a handle is already attached, which happens
				// when this managed object is activated as the peer of an existing Java instance.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// StartCreateInstance creates the Java object for this runtime type, SetHandle
				// binds it to this wrapper and takes over its local reference, and
				// FinishCreateInstance completes construction on the now-bound object. The three
				// calls must stay in this order.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			[global::Android.Runtime.Register ("build", "()Lcom/facebook/share/internal/ShareFeedContent;", "")]
			public unsafe global::Com.Facebook.Share.Internal.ShareFeedContent Build ()
			{
				const string __id = "build.()Lcom/facebook/share/internal/ShareFeedContent;";
				// Example: new Builder().SetLinkName("Title").SetToId("42").Build() makes three
				// JNI calls in order, and LinkName on the result then calls getLinkName on the
				// built Java object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareFeedContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("readFrom", "(Lcom/facebook/share/internal/ShareFeedContent;)Lcom/facebook/share/internal/ShareFeedContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Internal.ShareFeedContent.Builder ReadFrom (global::Com.Facebook.Share.Internal.ShareFeedContent model)
			{
				const string __id = "readFrom.(Lcom/facebook/share/internal/ShareFeedContent;)Lcom/facebook/share/internal/ShareFeedContent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null model is passed as a Java null (IntPtr.Zero); otherwise its Java
					// handle is passed.
					__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareFeedContent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// KeepAlive keeps model reachable until the Java call has returned, so its
					// wrapper cannot be collected, and its Java reference released, while Java
					// still uses the handle.
					GC.KeepAlive (model);
				}
			}

			[global::Android.Runtime.Register ("setLink", "(Ljava/lang/String;)Lcom/facebook/share/internal/ShareFeedContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Internal.ShareFeedContent.Builder SetLink (string link)
			{
				const string __id = "setLink.(Ljava/lang/String;)Lcom/facebook/share/internal/ShareFeedContent$Builder;";
				// link becomes a Java string local reference, and a null link becomes IntPtr.Zero,
				// which Java sees as null.
				IntPtr native_link = JNIEnv.NewString (link);
				global::Java.Interop.JniObjectReference result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_link);
					result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Wraps the builder Java returns with TransferLocalRef, letting setter calls
					// chain.
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareFeedContent.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the argument's local reference in finally stops repeated setter
					// calls from filling the JNI local reference table, even when Java throws.
					JNIEnv.DeleteLocalRef (native_link);
				}
			}

			[global::Android.Runtime.Register ("setLinkCaption", "(Ljava/lang/String;)Lcom/facebook/share/internal/ShareFeedContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Internal.ShareFeedContent.Builder SetLinkCaption (string linkCaption)
			{
				const string __id = "setLinkCaption.(Ljava/lang/String;)Lcom/facebook/share/internal/ShareFeedContent$Builder;";
				// Same steps as SetLink: create the Java string, pass it, wrap the returned
				// builder, then delete the string reference.
				IntPtr native_linkCaption = JNIEnv.NewString (linkCaption);
				global::Java.Interop.JniObjectReference result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_linkCaption);
					result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareFeedContent.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_linkCaption);
				}
			}

			[global::Android.Runtime.Register ("setLinkDescription", "(Ljava/lang/String;)Lcom/facebook/share/internal/ShareFeedContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Internal.ShareFeedContent.Builder SetLinkDescription (string linkDescription)
			{
				const string __id = "setLinkDescription.(Ljava/lang/String;)Lcom/facebook/share/internal/ShareFeedContent$Builder;";
				IntPtr native_linkDescription = JNIEnv.NewString (linkDescription);
				global::Java.Interop.JniObjectReference result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_linkDescription);
					result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareFeedContent.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The reference is deleted only after the Java call returns, because Java must
					// still be able to read the string while setLinkDescription runs.
					JNIEnv.DeleteLocalRef (native_linkDescription);
				}
			}

			[global::Android.Runtime.Register ("setLinkName", "(Ljava/lang/String;)Lcom/facebook/share/internal/ShareFeedContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Internal.ShareFeedContent.Builder SetLinkName (string linkName)
			{
				const string __id = "setLinkName.(Ljava/lang/String;)Lcom/facebook/share/internal/ShareFeedContent$Builder;";
				// A null linkName is passed to Java as null, just as a null link is.
				IntPtr native_linkName = JNIEnv.NewString (linkName);
				global::Java.Interop.JniObjectReference result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_linkName);
					result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareFeedContent.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_linkName);
				}
			}

			[global::Android.Runtime.Register ("setMediaSource", "(Ljava/lang/String;)Lcom/facebook/share/internal/ShareFeedContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Internal.ShareFeedContent.Builder SetMediaSource (string mediaSource)
			{
				const string __id = "setMediaSource.(Ljava/lang/String;)Lcom/facebook/share/internal/ShareFeedContent$Builder;";
				IntPtr native_mediaSource = JNIEnv.NewString (mediaSource);
				global::Java.Interop.JniObjectReference result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_mediaSource);
					result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareFeedContent.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The finally block runs even if setMediaSource throws, so the argument
					// reference is never left behind.
					JNIEnv.DeleteLocalRef (native_mediaSource);
				}
			}

			[global::Android.Runtime.Register ("setPicture", "(Ljava/lang/String;)Lcom/facebook/share/internal/ShareFeedContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Internal.ShareFeedContent.Builder SetPicture (string picture)
			{
				const string __id = "setPicture.(Ljava/lang/String;)Lcom/facebook/share/internal/ShareFeedContent$Builder;";
				// Each setter makes its own Java string, so setting the same value twice creates
				// and deletes two separate references.
				IntPtr native_picture = JNIEnv.NewString (picture);
				global::Java.Interop.JniObjectReference result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_picture);
					result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareFeedContent.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_picture);
				}
			}

			[global::Android.Runtime.Register ("setToId", "(Ljava/lang/String;)Lcom/facebook/share/internal/ShareFeedContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Internal.ShareFeedContent.Builder SetToId (string toId)
			{
				const string __id = "setToId.(Ljava/lang/String;)Lcom/facebook/share/internal/ShareFeedContent$Builder;";
				IntPtr native_toId = JNIEnv.NewString (toId);
				global::Java.Interop.JniObjectReference result;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_toId);
					result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareFeedContent.Builder> (result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting native_toId frees only the local reference; the string object Java
					// received stays reachable for as long as Java keeps it.
					JNIEnv.DeleteLocalRef (native_toId);
				}
			}

		}

	}
}
