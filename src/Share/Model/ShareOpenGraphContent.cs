/*
 * Binds a Java content class and its builder, both derived from the ShareContent bindings. The
 * builder sets the action type and the preview property name through string setters and inherits
 * SetContentUrl, and Build returns the content as a ShareOpenGraphContent peer. Each setter
 * creates a JNI local string, calls the Java setter on this builder, deletes the string in finally
 * and wraps the returned builder so calls chain. SetContentUrl returns the base builder type, so
 * Build cannot follow it directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Share.Model {
	/// <summary>
	/// <para>Describes Open Graph content that is to be shared.</para>
	/// </summary>
	/// <java-name>com/facebook/share/model/ShareOpenGraphContent</java-name>
	[global::Android.Runtime.Register ("com/facebook/share/model/ShareOpenGraphContent", DoNotGenerateAcw=true)]
	public sealed class ShareOpenGraphContent : global::Com.Facebook.Share.Model.ShareContent {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/ShareOpenGraphContent", typeof (ShareOpenGraphContent));

		/// <summary>
		/// Hides ShareContent.class_ref so that this type's class reference is its own Java class.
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
		/// Chains to the protected ShareContent wrapping constructor. It is internal, so only the
		/// bindings wrap existing Java objects as this type.
		/// </summary>
		internal ShareOpenGraphContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>com/facebook/share/model/ShareOpenGraphContent$Builder</java-name>
		[global::Android.Runtime.Register ("com/facebook/share/model/ShareOpenGraphContent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Com.Facebook.Share.Model.ShareContent.Builder {
			/// <summary>
			/// Lookups for the builder's Java class, kept apart from those of the content class and
			/// of the base builder.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/ShareOpenGraphContent$Builder", typeof (Builder));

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
				// Returns early when runtime activation has already bound this builder to a Java
				// object.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			[global::Android.Runtime.Register ("build", "()Lcom/facebook/share/model/ShareOpenGraphContent;", "")]
			public unsafe global::Com.Facebook.Share.Model.ShareOpenGraphContent Build ()
			{
				const string __id = "build.()Lcom/facebook/share/model/ShareOpenGraphContent;";
				// GetObject takes over the local reference of the built content and wraps it, or
				// reuses a registered peer for the same Java object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareOpenGraphContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setActionType", "(Ljava/lang/String;)Lcom/facebook/share/model/ShareOpenGraphContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Model.ShareOpenGraphContent.Builder SetActionType (string actionType)
			{
				const string __id = "setActionType.(Ljava/lang/String;)Lcom/facebook/share/model/ShareOpenGraphContent$Builder;";
				// The string is converted to a local reference for the call, and the finally block
				// deletes it whether the setter returns or throws.
				IntPtr native_actionType = JNIEnv.NewString (actionType);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_actionType);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The returned builder is wrapped as this derived builder, so
					// SetPreviewPropertyName or Build can be chained after it.
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareOpenGraphContent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_actionType);
				}
			}

			[global::Android.Runtime.Register ("setPreviewPropertyName", "(Ljava/lang/String;)Lcom/facebook/share/model/ShareOpenGraphContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Model.ShareOpenGraphContent.Builder SetPreviewPropertyName (string previewPropertyName)
			{
				const string __id = "setPreviewPropertyName.(Ljava/lang/String;)Lcom/facebook/share/model/ShareOpenGraphContent$Builder;";
				// Like SetActionType, this setter deletes its local string in finally, so long
				// chains of calls do not fill the JNI local reference table.
				IntPtr native_previewPropertyName = JNIEnv.NewString (previewPropertyName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_previewPropertyName);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareOpenGraphContent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_previewPropertyName);
				}
			}
		}
	}
}
