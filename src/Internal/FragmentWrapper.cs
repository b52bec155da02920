/*
 * Creates a Java fragment wrapper around an Android fragment and binds it to a managed peer. The
 * fragment's Java handle is passed straight to the Java constructor, and a null fragment is passed
 * as a null Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Internal {
	/// <summary>
	/// <para>Wraps a fragment, so that callers can take one fragment type or another through a single type.</para>
	/// </summary>
	/// <java-name>com/facebook/internal/FragmentWrapper</java-name>
	[global::Android.Runtime.Register ("com/facebook/internal/FragmentWrapper", DoNotGenerateAcw=true)]
	public class FragmentWrapper : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/internal/FragmentWrapper", typeof (FragmentWrapper));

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
		/// Protected so that subclasses can wrap an existing Java wrapper object.
		/// </summary>
		protected FragmentWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/app/Fragment;)V", "")]
		public unsafe FragmentWrapper (global::Android.App.Fragment fragment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/app/Fragment;)V";

			// Skips creating a Java object when the runtime has already bound this peer to one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fragment == null ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed fragment alive until the constructor call has finished using
				// its handle.
				GC.KeepAlive (fragment);
			}
		}
	}
}
