/*
 * Managed binding of the Java access token class. The constructor creates the Java object from
 * three strings and binds it to this peer, and Token reads the token string back through JNI. The
 * static _members caches the Java class and the method lookups that every member uses, keyed by
 * the JNI signature strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook {
	/// <summary>
	/// <para>An immutable access token for using Facebook APIs.</para>
	/// </summary>
	/// <java-name>com/facebook/AccessToken</java-name>
	[global::Android.Runtime.Register ("com/facebook/AccessToken", DoNotGenerateAcw=true)]
	public sealed class AccessToken : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/AccessToken", typeof (AccessToken));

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
		/// Used by the runtime to wrap an existing Java object. It is internal on a sealed class,
		/// so only the bindings create peers from a raw handle.
		/// </summary>
		internal AccessToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe AccessToken (string accessToken, string applicationId, string userId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

			// Handle is already set when the runtime activates this peer for an existing Java
			// object, so returning here keeps one Java object per peer.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a JNI local reference, and the finally block deletes all
			// three even when the Java constructor throws.
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			IntPtr native_applicationId = JNIEnv.NewString (applicationId);
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_accessToken);
				__args [1] = new JniArgumentValue (native_applicationId);
				__args [2] = new JniArgumentValue (native_userId);
				// Start creates the Java object for this runtime type, SetHandle takes over its
				// local reference, and Finish completes construction. Both halves must get the
				// same __id and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accessToken);
				JNIEnv.DeleteLocalRef (native_applicationId);
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		public unsafe string Token {
			[Register ("getToken", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getToken.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// With TransferLocalRef, GetString releases the returned local reference after
				// copying the Java string into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
