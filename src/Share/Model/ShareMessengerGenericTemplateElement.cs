/*
 * Exposes a Java share-model class for one element of a Messenger generic template, plus its
 * nested Builder, to C# code. Every property and method looks up a Java method by its
 * name-and-signature key through the static _members table, calls it over JNI, and wraps the
 * returned local reference as a managed object or string. The element is read-only from C#: its
 * title, subtitle, image URL, button and default action are read back from Java, and the
 * Parcelable calls are passed straight through. Values are set on a Builder, whose setters return
 * a builder so calls can be chained, and Build produces the element. Builder's methods are
 * virtual, and each one has a static n_ callback and a lazily cached delegate so Java can call
 * into a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Share.Model {

	/// <summary>
	/// <para>Class providing the content of a single element of a Messenger generic template.</para>
	/// </summary>
	/// <java-name>com/facebook/share/model/ShareMessengerGenericTemplateElement</java-name>
	[global::System.Obsolete(@"This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/facebook/share/model/ShareMessengerGenericTemplateElement", DoNotGenerateAcw=true)]
	public sealed unsafe class ShareMessengerGenericTemplateElement : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Com.Facebook.Share.Model.IShareModel {

		/// <summary>
		/// The Java static CREATOR field, read fresh through the static-field accessor on every
		/// get. The key string holds both the field name and its JNI type descriptor, and the
		/// lookup fails if either does not match the Java class.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator? Creator {
			// TransferLocalRef gives the new wrapper ownership of the local reference the field
			// read returned, so nothing else may delete that reference.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// The JNI handle of the Java class that _members resolved from the registered class name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes the Java.Lang.Object base resolve members against
		/// this Java class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this binding's Java class and managed type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// <para>Gets the button value.</para>
		/// </summary>
		/// <returns>
		/// <para>The button value.</para>
		/// </returns>
		/// <java-name>getButton</java-name>
		public global::Com.Facebook.Share.Model.ShareMessengerActionButton? Button {
			// Maps the getter to Java getButton with its JNI signature. The empty third argument
			// means no callback is registered, which fits the sealed class: nothing can override
			// it.
			[global::Android.Runtime.Register ("getButton", "()Lcom/facebook/share/model/ShareMessengerActionButton;", "")]
			get {
				const string __id = "getButton.()Lcom/facebook/share/model/ShareMessengerActionButton;";

				// No arguments are passed, so null is given for the argument pointer. The call
				// dispatches on the Java object's own class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// A null Java result has a zero handle and comes back as a null managed reference.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerActionButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Gets the defaultAction value.</para>
		/// </summary>
		/// <returns>
		/// <para>The defaultAction value.</para>
		/// </returns>
		/// <java-name>getDefaultAction</java-name>
		public global::Com.Facebook.Share.Model.ShareMessengerActionButton? DefaultAction {
			// Same pattern as Button, but it reads the separate default-action slot of the Java
			// object.
			[global::Android.Runtime.Register ("getDefaultAction", "()Lcom/facebook/share/model/ShareMessengerActionButton;", "")]
			get {
				const string __id = "getDefaultAction.()Lcom/facebook/share/model/ShareMessengerActionButton;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference; null is returned when Java has
				// no default action.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerActionButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Gets the imageUrl value.</para>
		/// </summary>
		/// <returns>
		/// <para>The imageUrl value.</para>
		/// </returns>
		/// <java-name>getImageUrl</java-name>
		public global::Android.Net.Uri? ImageUrl {
			[global::Android.Runtime.Register ("getImageUrl", "()Landroid/net/Uri;", "")]
			get {
				const string __id = "getImageUrl.()Landroid/net/Uri;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The android.net.Uri result is wrapped as Android.Net.Uri, and a Java null
				// becomes null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Gets the subtitle value.</para>
		/// </summary>
		/// <returns>
		/// <para>The subtitle value.</para>
		/// </returns>
		/// <java-name>getSubtitle</java-name>
		public string? Subtitle {
			[global::Android.Runtime.Register ("getSubtitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSubtitle.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// JNIEnv.GetString copies the java.lang.String into a managed string and, because
				// of TransferLocalRef, releases the local reference afterward.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Gets the title value.</para>
		/// </summary>
		/// <returns>
		/// <para>The title value.</para>
		/// </returns>
		/// <java-name>getTitle</java-name>
		public string? Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same conversion as Subtitle: it copies the text, frees the reference, and maps a
				// Java null to null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Used only to wrap an existing Java instance. C# code cannot create an element with new,
		/// so element objects come from wrapped Java references such as the result of Builder.Build
		/// or the CREATOR field.
		/// </summary>
		internal ShareMessengerGenericTemplateElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			const string __id = "describeContents.()I";

			// Returns the int produced by Java describeContents without changing it.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				// Two slots, in the order the JNI signature gives: the Parcel first, then the int
				// flags.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null dest is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps dest reachable until Java has returned, so its handle cannot be released
				// while Java is still using the raw pointer.
				global::System.GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// A per-type member table that caches the Java class and the method IDs looked up by the
		/// __id keys above. The class name must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/ShareMessengerGenericTemplateElement", typeof (ShareMessengerGenericTemplateElement));

		/// <summary>
		/// <para>Builder class for creating ShareMessengerGenericTemplateElement objects.</para>
		/// </summary>
		/// <java-name>com/facebook/share/model/ShareMessengerGenericTemplateElement$Builder</java-name>
		[global::Android.Runtime.Register ("com/facebook/share/model/ShareMessengerGenericTemplateElement$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object, global::Com.Facebook.Share.Model.IShareModelBuilder {

			/// <summary>
			/// The JNI handle of the nested Java Builder class, resolved through the builder's own
			/// _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base machinery at the builder's member table, which is separate from the
			/// outer class's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type this member table was created for, which is Builder itself.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder reference. Because it is protected, managed
			/// subclasses can use it too.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means a Java object exists for this instance, so a
				// second one must not be constructed.
				if (Handle != IntPtr.Zero)
					return;

				// Passing GetType() lets a managed subclass get a Java object of its own matching
				// class, not just the plain Java Builder.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Takes ownership of the new local reference before the constructor finishes.
				// FinishCreateInstance needs the handle already attached.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the construction that StartCreateInstance began. Both calls use the
				// same ()V signature as the Register attribute on this constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Caches the delegate GetBuildHandler hands out, so it is created only once.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named as the connector in Build's Register attribute. It creates the delegate the
			/// first time it is asked and returns the cached one after that.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Called from Java when build runs on a Java object backed by a managed subclass. It
			/// finds the managed peer, calls the virtual Build so any override runs, and returns a
			/// new local reference to the result.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because JNI owns native__this for the length of the
				// callback. The ! only silences the nullability warning.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Build is typed as Java.Lang.Object, not as the element. Callers convert it, for
			/// example builder.Build().JavaCast&lt;ShareMessengerGenericTemplateElement&gt;().
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/facebook/share/model/ShareMessengerGenericTemplateElement;", "GetBuildHandler")]
			public virtual unsafe global::Java.Lang.Object? Build ()
			{
				const string __id = "build.()Lcom/facebook/share/model/ShareMessengerGenericTemplateElement;";

				// Virtual invocation, so when a managed override calls base.Build, the call
				// reaches the Java implementation instead of looping back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for the readFrom callback, filled in on first use.
			/// </summary>
			static Delegate? cb_readFrom_Lcom_facebook_share_model_ShareMessengerGenericTemplateElement_;
#pragma warning disable 0169
			static Delegate GetReadFrom_Lcom_facebook_share_model_ShareMessengerGenericTemplateElement_Handler ()
			{
				if (cb_readFrom_Lcom_facebook_share_model_ShareMessengerGenericTemplateElement_ == null)
					cb_readFrom_Lcom_facebook_share_model_ShareMessengerGenericTemplateElement_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ReadFrom_Lcom_facebook_share_model_ShareMessengerGenericTemplateElement_);
				return cb_readFrom_Lcom_facebook_share_model_ShareMessengerGenericTemplateElement_;
			}

			/// <summary>
			/// Java-to-managed entry for readFrom: it wraps the builder and the model without
			/// taking ownership, then returns a local reference to whatever ReadFrom returns.
			/// </summary>
			static IntPtr n_ReadFrom_Lcom_facebook_share_model_ShareMessengerGenericTemplateElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_model)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// model can be a Java null, and it is passed on to ReadFrom as null.
				var model = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement> (native_model, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ReadFrom (model));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("readFrom", "(Lcom/facebook/share/model/ShareMessengerGenericTemplateElement;)Lcom/facebook/share/model/ShareMessengerGenericTemplateElement$Builder;", "GetReadFrom_Lcom_facebook_share_model_ShareMessengerGenericTemplateElement_Handler")]
			public virtual unsafe global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder? ReadFrom (global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement? model)
			{
				const string __id = "readFrom.(Lcom/facebook/share/model/ShareMessengerGenericTemplateElement;)Lcom/facebook/share/model/ShareMessengerGenericTemplateElement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null model is sent as a zero handle, which Java sees as null.
					__args [0] = new JniArgumentValue ((model == null) ? IntPtr.Zero : model.Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps model alive until the JNI call has returned.
					global::System.GC.KeepAlive (model);
				}
			}

			/// <summary>
			/// Cached delegate for the setButton callback.
			/// </summary>
			static Delegate? cb_setButton_Lcom_facebook_share_model_ShareMessengerActionButton_;
#pragma warning disable 0169
			static Delegate GetSetButton_Lcom_facebook_share_model_ShareMessengerActionButton_Handler ()
			{
				if (cb_setButton_Lcom_facebook_share_model_ShareMessengerActionButton_ == null)
					cb_setButton_Lcom_facebook_share_model_ShareMessengerActionButton_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetButton_Lcom_facebook_share_model_ShareMessengerActionButton_);
				return cb_setButton_Lcom_facebook_share_model_ShareMessengerActionButton_;
			}

			/// <summary>
			/// Lets Java reach a managed SetButton override. The button argument is wrapped without
			/// taking ownership and may be null.
			/// </summary>
			static IntPtr n_SetButton_Lcom_facebook_share_model_ShareMessengerActionButton_ (IntPtr jnienv, IntPtr native__this, IntPtr native_button)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var button = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerActionButton> (native_button, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetButton (button));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("setButton", "(Lcom/facebook/share/model/ShareMessengerActionButton;)Lcom/facebook/share/model/ShareMessengerGenericTemplateElement$Builder;", "GetSetButton_Lcom_facebook_share_model_ShareMessengerActionButton_Handler")]
			public virtual unsafe global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder? SetButton (global::Com.Facebook.Share.Model.ShareMessengerActionButton? button)
			{
				const string __id = "setButton.(Lcom/facebook/share/model/ShareMessengerActionButton;)Lcom/facebook/share/model/ShareMessengerGenericTemplateElement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null button is sent as a Java null.
					__args [0] = new JniArgumentValue ((button == null) ? IntPtr.Zero : button.Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the button wrapper alive while Java still holds its raw handle.
					global::System.GC.KeepAlive (button);
				}
			}

			/// <summary>
			/// Cached delegate for the setDefaultAction callback.
			/// </summary>
			static Delegate? cb_setDefaultAction_Lcom_facebook_share_model_ShareMessengerActionButton_;
#pragma warning disable 0169
			static Delegate GetSetDefaultAction_Lcom_facebook_share_model_ShareMessengerActionButton_Handler ()
			{
				if (cb_setDefaultAction_Lcom_facebook_share_model_ShareMessengerActionButton_ == null)
					cb_setDefaultAction_Lcom_facebook_share_model_ShareMessengerActionButton_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDefaultAction_Lcom_facebook_share_model_ShareMessengerActionButton_);
				return cb_setDefaultAction_Lcom_facebook_share_model_ShareMessengerActionButton_;
			}

			/// <summary>
			/// Java-to-managed entry for setDefaultAction, built the same way as the SetButton
			/// callback.
			/// </summary>
			static IntPtr n_SetDefaultAction_Lcom_facebook_share_model_ShareMessengerActionButton_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultAction)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var defaultAction = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerActionButton> (native_defaultAction, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDefaultAction (defaultAction));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("setDefaultAction", "(Lcom/facebook/share/model/ShareMessengerActionButton;)Lcom/facebook/share/model/ShareMessengerGenericTemplateElement$Builder;", "GetSetDefaultAction_Lcom_facebook_share_model_ShareMessengerActionButton_Handler")]
			public virtual unsafe global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder? SetDefaultAction (global::Com.Facebook.Share.Model.ShareMessengerActionButton? defaultAction)
			{
				const string __id = "setDefaultAction.(Lcom/facebook/share/model/ShareMessengerActionButton;)Lcom/facebook/share/model/ShareMessengerGenericTemplateElement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((defaultAction == null) ? IntPtr.Zero : defaultAction.Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps defaultAction reachable until the call has finished.
					global::System.GC.KeepAlive (defaultAction);
				}
			}

			/// <summary>
			/// Cached delegate for the setImageUrl callback.
			/// </summary>
			static Delegate? cb_setImageUrl_Landroid_net_Uri_;
#pragma warning disable 0169
			static Delegate GetSetImageUrl_Landroid_net_Uri_Handler ()
			{
				if (cb_setImageUrl_Landroid_net_Uri_ == null)
					cb_setImageUrl_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetImageUrl_Landroid_net_Uri_);
				return cb_setImageUrl_Landroid_net_Uri_;
			}

			/// <summary>
			/// Wraps the incoming android.net.Uri without taking ownership and passes it to the
			/// virtual SetImageUrl.
			/// </summary>
			static IntPtr n_SetImageUrl_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageUrl)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var imageUrl = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_imageUrl, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetImageUrl (imageUrl));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("setImageUrl", "(Landroid/net/Uri;)Lcom/facebook/share/model/ShareMessengerGenericTemplateElement$Builder;", "GetSetImageUrl_Landroid_net_Uri_Handler")]
			public virtual unsafe global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder? SetImageUrl (global::Android.Net.Uri? imageUrl)
			{
				const string __id = "setImageUrl.(Landroid/net/Uri;)Lcom/facebook/share/model/ShareMessengerGenericTemplateElement$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null imageUrl becomes a Java null; any other value passes its existing
					// handle.
					__args [0] = new JniArgumentValue ((imageUrl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageUrl).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps imageUrl alive until Java has returned.
					global::System.GC.KeepAlive (imageUrl);
				}
			}

			/// <summary>
			/// Cached delegate for the setSubtitle callback.
			/// </summary>
			static Delegate? cb_setSubtitle_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetSubtitle_Ljava_lang_String_Handler ()
			{
				if (cb_setSubtitle_Ljava_lang_String_ == null)
					cb_setSubtitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSubtitle_Ljava_lang_String_);
				return cb_setSubtitle_Ljava_lang_String_;
			}

			static IntPtr n_SetSubtitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subtitle)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string without freeing it, since JNI owns native_subtitle. The !
				// only silences the nullability warning, so a Java null still arrives as null.
				var subtitle = JNIEnv.GetString (native_subtitle, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetSubtitle (subtitle));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("setSubtitle", "(Ljava/lang/String;)Lcom/facebook/share/model/ShareMessengerGenericTemplateElement$Builder;", "GetSetSubtitle_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder? SetSubtitle (string? subtitle)
			{
				const string __id = "setSubtitle.(Ljava/lang/String;)Lcom/facebook/share/model/ShareMessengerGenericTemplateElement$Builder;";
				// Creates a Java string as a local reference that no managed wrapper owns. The
				// finally block below has to delete it.
				var native_subtitle = JNIEnv.NewString (subtitle);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_subtitle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the local string reference even when the call throws, so repeated
					// calls do not build up local references.
					JNIEnv.DeleteLocalRef (native_subtitle);
				}
			}

			/// <summary>
			/// Cached delegate for the setTitle callback.
			/// </summary>
			static Delegate? cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetTitle_Ljava_lang_String_Handler ()
			{
				if (cb_setTitle_Ljava_lang_String_ == null)
					cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTitle_Ljava_lang_String_);
				return cb_setTitle_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for setTitle, the same as the subtitle callback but for the
			/// title.
			/// </summary>
			static IntPtr n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetTitle (title));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("setTitle", "(Ljava/lang/String;)Lcom/facebook/share/model/ShareMessengerGenericTemplateElement$Builder;", "GetSetTitle_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder? SetTitle (string? title)
			{
				const string __id = "setTitle.(Ljava/lang/String;)Lcom/facebook/share/model/ShareMessengerGenericTemplateElement$Builder;";
				// A local Java string that is owned here and released in the finally block.
				var native_title = JNIEnv.NewString (title);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_title);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the title string's local reference whether or not the Java call
					// succeeded.
					JNIEnv.DeleteLocalRef (native_title);
				}
			}

			/// <summary>
			/// Satisfies IShareModelBuilder, whose ReadFrom takes and returns Java.Lang.Object. The
			/// argument is JavaCast to the element type before the typed ReadFrom is called, and
			/// the result is JavaCast back.
			/// </summary>
			global::Java.Lang.Object global::Com.Facebook.Share.Model.IShareModelBuilder.ReadFrom (global::Java.Lang.Object p0)
			{
				return ReadFrom (p0.JavaCast<global::Com.Facebook.Share.Model.ShareMessengerGenericTemplateElement> ()).JavaCast<global::Java.Lang.Object> ();
			}

			/// <summary>
			/// The builder's own member table, keyed by the nested Java class name with its $
			/// separator. It must stay distinct from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/ShareMessengerGenericTemplateElement$Builder", typeof (Builder));
		}
	}
}
