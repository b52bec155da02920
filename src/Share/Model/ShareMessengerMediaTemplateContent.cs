/*
 * Exposes a Java share-content class, its nested builder and its media-type enum to managed code
 * by calling each Java member through JNI. Every wrapper holds a static JniPeerMembers table and
 * looks up Java members by "name.signature" strings. Each result comes back as a local reference,
 * which is wrapped as a managed peer or converted to a string. The Builder creates its own Java
 * object, and each setter hands its argument's handle to the Java setter and wraps the builder
 * that Java returns, so calls chain until Build yields the content. Each virtual builder method
 * also has a static n_ callback and a cached delegate that the Register attribute names, so Java
 * calls can reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Facebook.Share.Model {
	[global::Android.Runtime.Register ("com/facebook/share/model/ShareMessengerMediaTemplateContent", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public sealed unsafe partial class ShareMessengerMediaTemplateContent : global::Com.Facebook.Share.Model.ShareContent {
		/// <summary>
		/// Reads the Java static CREATOR field again on every access. TransferLocalRef gives the
		/// new local reference to the returned wrapper, so nothing here has to delete it.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This hides the base class's class_ref. It returns the JNI class handle resolved from
		/// this type's own peer table, not from ShareContent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes the base-class machinery resolve members against this Java class
		/// rather than the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// this wrapper level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// There is no public constructor, so instances only come from existing Java references,
		/// such as those returned by Build or made through CREATOR. The transfer argument says
		/// whether the wrapper takes over the reference.
		/// </summary>
		internal ShareMessengerMediaTemplateContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This table is shared by every member of this type. The JNI class name must match the
		/// Java class exactly, or every lookup below fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/ShareMessengerMediaTemplateContent", typeof (ShareMessengerMediaTemplateContent));

		public string AttachmentId {
			[global::Android.Runtime.Register ("getAttachmentId", "()Ljava/lang/String;", "")]
			get {
				// InvokeAbstractObjectMethod makes a fresh JNI call on each read, with no caching.
				// GetString turns the returned local reference into a managed string and releases
				// it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAttachmentId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public global::Com.Facebook.Share.Model.ShareMessengerActionButton Button {
			[global::Android.Runtime.Register ("getButton", "()Lcom/facebook/share/model/ShareMessengerActionButton;", "")]
			get {
				// Each read wraps whatever Java returns at that moment. A button set through the
				// Builder is therefore seen only after Build has produced this content.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerActionButton> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getButton.()Lcom/facebook/share/model/ShareMessengerActionButton;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public global::Android.Net.Uri MediaUrl {
			[global::Android.Runtime.Register ("getMediaUrl", "()Landroid/net/Uri;", "")]
			get {
				// The Uri is returned as a managed peer of the Java Uri object, not as a
				// System.Uri.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMediaUrl.()Landroid/net/Uri;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getMediaType", "()Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$MediaType;", "")]
		public global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.MediaType GetMediaType ()
		{
			// This is a method rather than a property. The result is one of the MediaType wrappers
			// defined below and can be compared with MediaType.Image or MediaType.Video.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.MediaType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMediaType.()Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$MediaType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("com/facebook/share/model/ShareMessengerMediaTemplateContent$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Com.Facebook.Share.Model.ShareContent.Builder {


			/// <summary>
			/// Builder declares its own table, which hides the outer _members. Without it,
			/// Builder's calls would be looked up on the content class instead of on the nested
			/// $Builder class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/ShareMessengerMediaTemplateContent$Builder", typeof (Builder));

			internal new static IntPtr class_ref {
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
			/// The runtime uses this constructor to wrap an existing Java builder, for example the
			/// one each setter returns.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The base call deliberately starts with a zero handle so that the Java object is
			/// created below.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the handle is already set, a peer for an existing Java object is being built,
				// and creating a second Java instance would orphan it.
				if (Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference reference;
				// Passing the runtime type lets a managed subclass create its matching Java class
				// rather than the plain builder.
				reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle must be bound before FinishCreateInstance runs the Java constructor,
				// so that any call back into managed code during construction finds this peer.
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static Delegate cb_build;
			/// <summary>
			/// The delegate is created on the first request and then reused, so Java-to-managed
			/// calls for build all share one marshalling wrapper.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// This is Java's entry point into managed Build. The incoming reference stays owned by
			/// JNI (DoNotTransfer), and ToLocalJniHandle makes a new local reference for Java to
			/// receive as the return value.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning disable 0169
			/// <summary>
			/// The third Register argument names the handler getter above, which links this virtual
			/// method to its Java callback.
			/// </summary>
			[Register ("build", "()Lcom/facebook/share/model/ShareMessengerMediaTemplateContent;", "GetBuildHandler")]
			public virtual unsafe global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent Build ()
			{
				// Virtual dispatch lets a Java subclass's build override run. The result is
				// wrapped as a new content peer.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/facebook/share/model/ShareMessengerMediaTemplateContent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_readFrom_Lcom_facebook_share_model_ShareMessengerMediaTemplateContent_;
#pragma warning restore 0169
			static Delegate GetReadFrom_Lcom_facebook_share_model_ShareMessengerMediaTemplateContent_Handler ()
			{
				if (cb_readFrom_Lcom_facebook_share_model_ShareMessengerMediaTemplateContent_ == null)
					cb_readFrom_Lcom_facebook_share_model_ShareMessengerMediaTemplateContent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadFrom_Lcom_facebook_share_model_ShareMessengerMediaTemplateContent_);
				return cb_readFrom_Lcom_facebook_share_model_ShareMessengerMediaTemplateContent_;
			}

			/// <summary>
			/// Both incoming references belong to the JNI frame, so they are wrapped without taking
			/// ownership.
			/// </summary>
			static IntPtr n_ReadFrom_Lcom_facebook_share_model_ShareMessengerMediaTemplateContent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
			{
				global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent content = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent> (native_content, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ReadFrom (content));
			}

#pragma warning disable 0169
			[Register ("readFrom", "(Lcom/facebook/share/model/ShareMessengerMediaTemplateContent;)Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$Builder;", "GetReadFrom_Lcom_facebook_share_model_ShareMessengerMediaTemplateContent_Handler")]
			public virtual unsafe global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder ReadFrom (global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent content)
			{
				// A null content is passed to Java as a zero handle, which Java sees as null.
				try {
					// One stack slot holds the single argument, so no heap allocation is needed
					// for the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (content == null ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("readFrom.(Lcom/facebook/share/model/ShareMessengerMediaTemplateContent;)Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// KeepAlive stops the collector from finalizing content while Java still uses
					// its handle. Without it, the wrapper could be collected in the middle of the
					// call.
					global::System.GC.KeepAlive (content);
				}
			}

			static Delegate cb_setAttachmentId_Ljava_lang_String_;
#pragma warning restore 0169
			static Delegate GetSetAttachmentId_Ljava_lang_String_Handler ()
			{
				if (cb_setAttachmentId_Ljava_lang_String_ == null)
					cb_setAttachmentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAttachmentId_Ljava_lang_String_);
				return cb_setAttachmentId_Ljava_lang_String_;
			}

			/// <summary>
			/// The Java string is copied into a managed string before the managed setter runs.
			/// </summary>
			static IntPtr n_SetAttachmentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attachmentId)
			{
				global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string attachmentId = JNIEnv.GetString (native_attachmentId, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetAttachmentId (attachmentId));
			}

#pragma warning disable 0169
			/// <summary>
			/// A chaining example: new
			/// Builder().SetAttachmentId(id).SetMediaType(MediaType.Image).Build(). Each step wraps
			/// the builder that Java returns.
			/// </summary>
			[Register ("setAttachmentId", "(Ljava/lang/String;)Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$Builder;", "GetSetAttachmentId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder SetAttachmentId (string attachmentId)
			{
				// NewString creates a local reference that this method owns. The finally block
				// deletes it whether the Java call returns or throws, because local references are
				// limited per JNI frame.
				IntPtr native_attachmentId = JNIEnv.NewString (attachmentId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_attachmentId);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAttachmentId.(Ljava/lang/String;)Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_attachmentId);
				}
			}

			/// <summary>
			/// This holds the cached callback delegate for setButton.
			/// </summary>
			static Delegate cb_setButton_Lcom_facebook_share_model_ShareMessengerActionButton_;
#pragma warning restore 0169
			static Delegate GetSetButton_Lcom_facebook_share_model_ShareMessengerActionButton_Handler ()
			{
				if (cb_setButton_Lcom_facebook_share_model_ShareMessengerActionButton_ == null)
					cb_setButton_Lcom_facebook_share_model_ShareMessengerActionButton_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetButton_Lcom_facebook_share_model_ShareMessengerActionButton_);
				return cb_setButton_Lcom_facebook_share_model_ShareMessengerActionButton_;
			}

			/// <summary>
			/// Like the other n_ callbacks, this returns a new local reference to the managed
			/// result for Java.
			/// </summary>
			static IntPtr n_SetButton_Lcom_facebook_share_model_ShareMessengerActionButton_ (IntPtr jnienv, IntPtr native__this, IntPtr native_button)
			{
				global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Share.Model.ShareMessengerActionButton button = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerActionButton> (native_button, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetButton (button));
			}

#pragma warning disable 0169
			/// <summary>
			/// The button's handle is passed as it is, so Java stores a reference to the same Java
			/// object and not a copy of its state.
			/// </summary>
			[Register ("setButton", "(Lcom/facebook/share/model/ShareMessengerActionButton;)Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$Builder;", "GetSetButton_Lcom_facebook_share_model_ShareMessengerActionButton_Handler")]
			public virtual unsafe global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder SetButton (global::Com.Facebook.Share.Model.ShareMessengerActionButton button)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (button == null ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setButton.(Lcom/facebook/share/model/ShareMessengerActionButton;)Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// This keeps button reachable until the Java call has finished using its
					// handle.
					global::System.GC.KeepAlive (button);
				}
			}

			/// <summary>
			/// This holds the cached callback delegate for setMediaType.
			/// </summary>
			static Delegate cb_setMediaType_Lcom_facebook_share_model_ShareMessengerMediaTemplateContent_MediaType_;
#pragma warning restore 0169
			static Delegate GetSetMediaType_Lcom_facebook_share_model_ShareMessengerMediaTemplateContent_MediaType_Handler ()
			{
				if (cb_setMediaType_Lcom_facebook_share_model_ShareMessengerMediaTemplateContent_MediaType_ == null)
					cb_setMediaType_Lcom_facebook_share_model_ShareMessengerMediaTemplateContent_MediaType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMediaType_Lcom_facebook_share_model_ShareMessengerMediaTemplateContent_MediaType_);
				return cb_setMediaType_Lcom_facebook_share_model_ShareMessengerMediaTemplateContent_MediaType_;
			}

			/// <summary>
			/// The enum argument arrives as a Java object and is wrapped as a MediaType peer before
			/// the managed setter runs.
			/// </summary>
			static IntPtr n_SetMediaType_Lcom_facebook_share_model_ShareMessengerMediaTemplateContent_MediaType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaType)
			{
				global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.MediaType mediaType = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.MediaType> (native_mediaType, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetMediaType (mediaType));
			}

#pragma warning disable 0169
			/// <summary>
			/// Pass MediaType.Image, MediaType.Video or a value from ValueOf. A null mediaType
			/// reaches Java as null.
			/// </summary>
			[Register ("setMediaType", "(Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$MediaType;)Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$Builder;", "GetSetMediaType_Lcom_facebook_share_model_ShareMessengerMediaTemplateContent_MediaType_Handler")]
			public virtual unsafe global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder SetMediaType (global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.MediaType mediaType)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (mediaType == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaType).Handle);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setMediaType.(Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$MediaType;)Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (mediaType);
				}
			}

			/// <summary>
			/// This holds the cached callback delegate for setMediaUrl.
			/// </summary>
			static Delegate cb_setMediaUrl_Landroid_net_Uri_;
#pragma warning restore 0169
			static Delegate GetSetMediaUrl_Landroid_net_Uri_Handler ()
			{
				if (cb_setMediaUrl_Landroid_net_Uri_ == null)
					cb_setMediaUrl_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMediaUrl_Landroid_net_Uri_);
				return cb_setMediaUrl_Landroid_net_Uri_;
			}

			/// <summary>
			/// The incoming Java Uri is wrapped without taking ownership, because the JNI frame
			/// owns it.
			/// </summary>
			static IntPtr n_SetMediaUrl_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaUrl)
			{
				global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Net.Uri mediaUrl = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_mediaUrl, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetMediaUrl (mediaUrl));
			}

#pragma warning disable 0169
			/// <summary>
			/// The Uri given here is what MediaUrl returns on the built content, if Java keeps it
			/// unchanged.
			/// </summary>
			[Register ("setMediaUrl", "(Landroid/net/Uri;)Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$Builder;", "GetSetMediaUrl_Landroid_net_Uri_Handler")]
			public virtual unsafe global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder SetMediaUrl (global::Android.Net.Uri mediaUrl)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (mediaUrl == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaUrl).Handle);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setMediaUrl.(Landroid/net/Uri;)Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (mediaUrl);
				}
			}

		}

		[global::Android.Runtime.Register ("com/facebook/share/model/ShareMessengerMediaTemplateContent$MediaType", DoNotGenerateAcw=true)]
		public sealed partial class MediaType : global::Java.Lang.Enum {
			/// <summary>
			/// Reads the Java enum constant from its static field on every access, with no managed
			/// caching.
			/// </summary>
			[Register ("IMAGE")]
			public static global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.MediaType Image {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.MediaType> (_members.StaticFields.GetObjectValue ("IMAGE.Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$MediaType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Like Image, this makes one static-field read per access.
			/// </summary>
			[Register ("VIDEO")]
			public static global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.MediaType Video {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.MediaType> (_members.StaticFields.GetObjectValue ("VIDEO.Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$MediaType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal new static IntPtr class_ref {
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
			/// The constructor is internal because Java enum constants cannot be created from
			/// managed code. They only come from the static fields, ValueOf or Values.
			/// </summary>
			internal MediaType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Keyed to the nested Java enum class, this table serves the constant fields and both
			/// static methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/ShareMessengerMediaTemplateContent$MediaType", typeof (MediaType));

			/// <summary>
			/// Java's valueOf matches the constant name exactly and is case-sensitive. For example,
			/// "IMAGE" gives Image, while an unknown name makes Java throw
			/// IllegalArgumentException, which surfaces here as a Java exception.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$MediaType;", "")]
			public static unsafe global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.MediaType ValueOf (string name)
			{
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$MediaType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.MediaType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The temporary Java string is deleted even if valueOf throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// GetArray copies the returned Java array into a new managed array of MediaType
			/// wrappers, so changing that array does not affect Java.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$MediaType;", "")]
			public static unsafe global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.MediaType[] Values ()
			{
				return (global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.MediaType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/facebook/share/model/ShareMessengerMediaTemplateContent$MediaType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Facebook.Share.Model.ShareMessengerMediaTemplateContent.MediaType));
			}
		}

	}
}
#pragma warning restore 1591
