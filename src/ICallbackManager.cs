/*
 * Declares the managed interface for the Java callback manager and an invoker that wraps any Java
 * object implementing that interface when no managed class is bound to it. The invoker checks the
 * object's type before wrapping it. It also holds a global reference to the object's own Java
 * class and releases that reference on dispose.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Facebook {
	/// <summary>
	/// <para>The CallbackManager manages the callbacks into the FacebookSdk from an Activity's or Fragment's onActivityResult() method.</para>
	/// </summary>
	/// <java-name>com/facebook/CallbackManager</java-name>
	[Register ("com/facebook/CallbackManager", "", "Com.Facebook.ICallbackManagerInvoker")]
	public interface ICallbackManager : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/facebook/CallbackManager", DoNotGenerateAcw=true)]
	internal partial class ICallbackManagerInvoker : global::Java.Lang.Object, ICallbackManager {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/CallbackManager", typeof (ICallbackManagerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Facebook.ICallbackManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.ICallbackManager> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a Java object of any other class
		/// is rejected with InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.CallbackManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallbackManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one, which stays valid beyond the
			// current JNI frame. The local reference is then deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
