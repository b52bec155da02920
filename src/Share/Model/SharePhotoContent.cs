/*
 * Lets managed code assemble photo share content by calling the Java class
 * com/facebook/share/model/SharePhotoContent and its nested Builder through JNI. A new Builder
 * creates the Java builder object. AddPhoto passes an Android Uri's handle to the Java method and
 * returns the builder that Java hands back, so calls can be chained. Build then calls Java's build
 * and returns a managed wrapper for the content object. Each type keeps its own static
 * JniPeerMembers keyed by its JNI class name, and every lookup and call for that type goes through
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Share.Model {
	/// <summary>
	/// <para>Describes photo content to be shared.</para>
	/// </summary>
	/// <java-name>com/facebook/share/model/SharePhotoContent</java-name>
	[global::Android.Runtime.Register ("com/facebook/share/model/SharePhotoContent", DoNotGenerateAcw=true)]
	public sealed class SharePhotoContent : global::Com.Facebook.Share.Model.ShareContent {
		/// <summary>
		/// The JNI name must match the Java class exactly, or the class and member lookups made
		/// through these members fail; the managed type lets returned Java instances be wrapped as
		/// SharePhotoContent.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/SharePhotoContent", typeof (SharePhotoContent));

		/// <summary>
		/// The new modifier hides ShareContent's class_ref, so asking this type yields the
		/// SharePhotoContent class handle and not the base class's.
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
		/// Used when a Java SharePhotoContent reaches managed code, as Build's result does;
		/// transfer says whether the wrapper takes over the given reference.
		/// </summary>
		internal SharePhotoContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>com/facebook/share/model/SharePhotoContent$Builder</java-name>
		[global::Android.Runtime.Register ("com/facebook/share/model/SharePhotoContent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Com.Facebook.Share.Model.ShareContent.Builder {
			/// <summary>
			/// The "$" in the JNI name marks Builder as a nested Java class; these members are
			/// separate from the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/SharePhotoContent$Builder", typeof (Builder));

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
			/// Used when AddPhoto or another call returns a Java builder that has to be wrapped.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call with IntPtr.Zero leaves Handle unset for a plain new Builder(); if
				// a handle is already present, a second Java object must not be created.
				if (Handle != IntPtr.Zero)
					return;

				// Start creates the Java object with the no-argument "()V" constructor, SetHandle
				// takes ownership of the returned local reference, and only then does Finish
				// complete construction, so the wrapper is already bound when Finish runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			[global::Android.Runtime.Register ("build", "()Lcom/facebook/share/model/SharePhotoContent;", "")]
			public unsafe global::Com.Facebook.Share.Model.SharePhotoContent Build ()
			{
				// The "name.signature" key selects the Java method, so it must match the Java
				// declaration exactly.
				const string __id = "build.()Lcom/facebook/share/model/SharePhotoContent;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetObject, which wraps it
				// and releases the local reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.SharePhotoContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("addPhoto", "(Landroid/net/Uri;)Lcom/facebook/share/model/SharePhotoContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Model.SharePhotoContent.Builder AddPhoto (global::Android.Net.Uri photoUrl)
			{
				const string __id = "addPhoto.(Landroid/net/Uri;)Lcom/facebook/share/model/SharePhotoContent$Builder;";
				try {
					// One argument slot on the stack, valid only for the duration of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Uri reaches Java as a null reference; otherwise the Uri's own JNI
					// handle is passed, with no copy made.
					__args [0] = new JniArgumentValue (photoUrl == null ? IntPtr.Zero : ((global::Java.Lang.Object) photoUrl).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.SharePhotoContent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps photoUrl reachable until the Java call has returned, so the Uri's
					// handle cannot be released by its finalizer while Java is still reading it.
					GC.KeepAlive (photoUrl);
				}
			}
		}
	}
}
