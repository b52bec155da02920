/*
 * Binds the Java link content and its builder, both derived from the ShareContent bindings. The
 * builder adds a quote setter and a Build that returns link content. The content URL comes from
 * the inherited SetContentUrl, which returns the base builder, so it is called after the derived
 * setters or as its own statement.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Share.Model {
	/// <summary>
	/// <para>Describes link content to be shared.</para>
	/// </summary>
	/// <java-name>com/facebook/share/model/ShareLinkContent</java-name>
	[global::Android.Runtime.Register ("com/facebook/share/model/ShareLinkContent", DoNotGenerateAcw=true)]
	public sealed class ShareLinkContent : global::Com.Facebook.Share.Model.ShareContent {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/ShareLinkContent", typeof (ShareLinkContent));

		/// <summary>
		/// Hides the base class_ref so that this type reports the link content Java class rather
		/// than the base one.
		/// </summary>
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
		/// Wraps an existing Java link content object, as Build does through GetObject, and passes
		/// the handle on to the ShareContent constructor.
		/// </summary>
		internal ShareLinkContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>com/facebook/share/model/ShareLinkContent$Builder</java-name>
		[global::Android.Runtime.Register ("com/facebook/share/model/ShareLinkContent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Com.Facebook.Share.Model.ShareContent.Builder {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/ShareLinkContent$Builder", typeof (Builder));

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

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle set by runtime activation means the Java builder already exists.
				// Otherwise the no-argument Java constructor makes one.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			[global::Android.Runtime.Register ("build", "()Lcom/facebook/share/model/ShareLinkContent;", "")]
			public unsafe global::Com.Facebook.Share.Model.ShareLinkContent Build ()
			{
				const string __id = "build.()Lcom/facebook/share/model/ShareLinkContent;";
				// The local reference returned by build goes to GetObject, which wraps it as link
				// content or gives null for a null result.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareLinkContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setQuote", "(Ljava/lang/String;)Lcom/facebook/share/model/ShareLinkContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Model.ShareLinkContent.Builder SetQuote (string quote)
			{
				const string __id = "setQuote.(Ljava/lang/String;)Lcom/facebook/share/model/ShareLinkContent$Builder;";
				// The quote becomes a local reference, and the finally block deletes it even if
				// the setter throws.
				IntPtr native_quote = JNIEnv.NewString (quote);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_quote);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Wrapped as ShareLinkContent.Builder, so Build can follow directly, unlike
					// after SetContentUrl.
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareLinkContent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_quote);
				}
			}
		}
	}
}
