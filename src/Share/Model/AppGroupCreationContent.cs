/*
 * Binds a Java content class and its nested builder. A caller creates a Builder, sets the name and
 * description and calls Build to get the content object. Each setter turns its string into a JNI
 * local reference, calls the Java method and wraps the returned builder with GetObject, so the
 * calls can be chained. The content type has no members of its own here and is only obtained from
 * Build. The outer and nested types each keep their own _members, keyed by their own Java class
 * name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Share.Model {
	/// <summary>
	/// <para>Describes the content that will be displayed by the AppGroupCreationDialog.</para>
	/// </summary>
	/// <java-name>com/facebook/share/model/AppGroupCreationContent</java-name>
	[global::Android.Runtime.Register ("com/facebook/share/model/AppGroupCreationContent", DoNotGenerateAcw=true)]
	public sealed class AppGroupCreationContent : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/AppGroupCreationContent", typeof (AppGroupCreationContent));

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

		/// <summary>
		/// Called through GetObject in Build to wrap the Java content object returned there.
		/// </summary>
		internal AppGroupCreationContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>com/facebook/share/model/AppGroupCreationContent$Builder</java-name>
		[global::Android.Runtime.Register ("com/facebook/share/model/AppGroupCreationContent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Kept apart from the outer _members, because method lookups are per Java class and
			/// the builder is its own Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/AppGroupCreationContent$Builder", typeof (Builder));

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
				// When the runtime is activating this peer for an existing Java builder, Handle is
				// already set and no new Java builder is made.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			[global::Android.Runtime.Register ("build", "()Lcom/facebook/share/model/AppGroupCreationContent;", "")]
			public unsafe global::Com.Facebook.Share.Model.AppGroupCreationContent Build ()
			{
				const string __id = "build.()Lcom/facebook/share/model/AppGroupCreationContent;";
				// Abstract invocation dispatches on the Java object's class. TransferLocalRef
				// passes the returned local reference to GetObject, which wraps it or reuses the
				// managed peer already registered for that object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.AppGroupCreationContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)Lcom/facebook/share/model/AppGroupCreationContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Model.AppGroupCreationContent.Builder SetName (string name)
			{
				const string __id = "setName.(Ljava/lang/String;)Lcom/facebook/share/model/AppGroupCreationContent$Builder;";
				// The finally block deletes the local string reference even when the Java setter
				// throws, so repeated calls do not pile up local references.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// If the Java setter returns the same builder, GetObject hands back this
					// managed peer, so chained calls keep acting on one builder.
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.AppGroupCreationContent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("setDescription", "(Ljava/lang/String;)Lcom/facebook/share/model/AppGroupCreationContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Model.AppGroupCreationContent.Builder SetDescription (string description)
			{
				const string __id = "setDescription.(Ljava/lang/String;)Lcom/facebook/share/model/AppGroupCreationContent$Builder;";
				IntPtr native_description = JNIEnv.NewString (description);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_description);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.AppGroupCreationContent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_description);
				}
			}
		}
	}
}
