/*
 * Binds a Java request content class and its builder. The builder takes a title and a message, and
 * Build returns the content. Each setter converts its string to a local reference, calls the Java
 * method on this builder, deletes the reference in a finally block and wraps the returned builder
 * so calls chain. Build is the only way to get a content peer here, since the content's wrapping
 * constructor is internal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Share.Model {
	/// <summary>
	/// <para>Describes the content that will be displayed by the GameRequestDialog.</para>
	/// </summary>
	/// <java-name>com/facebook/share/model/GameRequestContent</java-name>
	[global::Android.Runtime.Register ("com/facebook/share/model/GameRequestContent", DoNotGenerateAcw=true)]
	public sealed class GameRequestContent : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class and the method lookups for the content type, resolved from the
		/// class name given here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/GameRequestContent", typeof (GameRequestContent));

		internal static IntPtr class_ref {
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

		internal GameRequestContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>com/facebook/share/model/GameRequestContent$Builder</java-name>
		[global::Android.Runtime.Register ("com/facebook/share/model/GameRequestContent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/GameRequestContent$Builder", typeof (Builder));

			internal static IntPtr class_ref {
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
				// If the runtime has already bound this peer, the existing Java builder is kept
				// instead of creating another.
				if (Handle != IntPtr.Zero)
					return;

				// The no-argument Java constructor is used, so both halves get the ()V signature
				// and no argument pointer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			[global::Android.Runtime.Register ("build", "()Lcom/facebook/share/model/GameRequestContent;", "")]
			public unsafe global::Com.Facebook.Share.Model.GameRequestContent Build ()
			{
				const string __id = "build.()Lcom/facebook/share/model/GameRequestContent;";
				// With TransferLocalRef, GetObject takes over the returned local reference, and a
				// null result from Java gives a null content.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.GameRequestContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setTitle", "(Ljava/lang/String;)Lcom/facebook/share/model/GameRequestContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Model.GameRequestContent.Builder SetTitle (string title)
			{
				const string __id = "setTitle.(Ljava/lang/String;)Lcom/facebook/share/model/GameRequestContent$Builder;";
				// The single argument lives on the stack only for this call. The JNI string it
				// holds is deleted in finally, after Java has returned.
				IntPtr native_title = JNIEnv.NewString (title);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_title);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Returns the builder that Java gave back, wrapped as a managed peer, so the
					// next setter can be chained on it.
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.GameRequestContent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_title);
				}
			}

			[global::Android.Runtime.Register ("setMessage", "(Ljava/lang/String;)Lcom/facebook/share/model/GameRequestContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Model.GameRequestContent.Builder SetMessage (string message)
			{
				const string __id = "setMessage.(Ljava/lang/String;)Lcom/facebook/share/model/GameRequestContent$Builder;";
				IntPtr native_message = JNIEnv.NewString (message);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_message);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.GameRequestContent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_message);
				}
			}
		}
	}
}
