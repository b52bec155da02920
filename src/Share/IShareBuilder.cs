/*
 * Binds the Java interface com/facebook/share/ShareBuilder, whose single method build returns the
 * object a builder has assembled. IShareBuilderInvoker wraps a Java builder so that C# can call
 * build on it. Its n_Build handler lets Java call build on a C# implementation and receive the
 * result as a new local reference. The result is typed Java.Lang.Object, corresponding to the P
 * type parameter.
 */
using System;
using Java.Interop;
using Android.Runtime;
namespace Com.Facebook.Share {
	/// <summary>
	/// <para>Implemented by builder classes for a particular sharer to hold state and expose a build() method that creates a share object containing the media and state added to the builder.</para>
	/// </summary>
	/// <java-name>com/facebook/share/ShareBuilder</java-name>
	[Register ("com/facebook/share/ShareBuilder", "", "Com.Facebook.Share.IShareBuilderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[] { "P", "E extends com.facebook.share.ShareBuilder" })]
	public interface IShareBuilder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Creates a share object containing the media and state added to the builder.</para>
		/// </summary>
		/// <returns>Java.Lang.Object</returns>
		/// <java-name>build</java-name>
		[Register ("build", "()Ljava/lang/Object;", "GetBuildHandler:Com.Facebook.Share.IShareBuilderInvoker, Bindings.Facebook.Common.Android")]
		Java.Lang.Object Build ();
	}

	[global::Android.Runtime.Register ("com/facebook/share/ShareBuilder", DoNotGenerateAcw=true)]
	internal partial class IShareBuilderInvoker : global::Java.Lang.Object, IShareBuilder {
		/// <summary>
		/// JNI lookup data for the ShareBuilder interface, used by Validate and reported as
		/// JniPeerMembers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/ShareBuilder", typeof (IShareBuilderInvoker));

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

		public static global::Com.Facebook.Share.IShareBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.IShareBuilder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.share.ShareBuilder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first and throws if the object is not a ShareBuilder. The constructor then
		/// keeps a global reference to the object's own class.
		/// </summary>
		public IShareBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_build;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java calls to build; the PP_L shape means no arguments and an
		/// object result.
		/// </summary>
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
			return cb_build;
		}

		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Share.IShareBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.IShareBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the managed result, so the
			// returned handle is valid for the caller. A null build result becomes a null
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169

		IntPtr id_build;
		public unsafe global::Java.Lang.Object Build ()
		{
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Ljava/lang/Object;");
			// TransferLocalRef gives the wrapper ownership of the local reference returned by
			// build, so no separate DeleteLocalRef is needed.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_build, null), JniHandleOwnership.TransferLocalRef);
		}
	}
}
