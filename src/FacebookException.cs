/*
 * Binds the SDK's Java exception class as a managed RuntimeException, so the Java error can be
 * built from a message and thrown or caught as a managed exception. The message constructor
 * follows the same create-and-bind steps as the other bindings: it guards on an existing handle,
 * converts the string and then creates and binds the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook {
	/// <summary>
	/// <para>Represents an error condition specific to the Facebook SDK for Android.</para>
	/// </summary>
	/// <java-name>com/facebook/FacebookException</java-name>
	[global::Android.Runtime.Register ("com/facebook/FacebookException", DoNotGenerateAcw=true)]
	public class FacebookException : global::Java.Lang.RuntimeException {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/FacebookException", typeof (FacebookException));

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
		/// Protected so that bound subclasses can wrap an existing Java exception object through
		/// this same path.
		/// </summary>
		protected FacebookException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe FacebookException (string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";

			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a local reference, and the finally block deletes it whether or
			// not construction succeeds.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
	}
}
