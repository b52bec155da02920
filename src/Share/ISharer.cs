/*
 * Binds the Java interface com/facebook/share/Sharer, which exposes a single boolean property
 * mapped from the Java getter getShouldFailOnDataError and setter setShouldFailOnDataError.
 * ISharerInvoker forwards reads and writes of that property to a wrapped Java object through
 * cached JNI method IDs. Its static n_ handlers let Java read and set the property on a C#
 * implementation. The getter and setter keep separate method IDs and separate handler delegates.
 */
using System;
using Java.Interop;
using Android.Runtime;
namespace Com.Facebook.Share {
	/// <summary>
	/// <para>A base interface for all sharers with a Builder for each sharer type.</para>
	/// </summary>
	/// <java-name>com/facebook/share/Sharer</java-name>
	[Register ("com/facebook/share/Sharer", "", "Com.Facebook.Share.ISharerInvoker")]
	public interface ISharer : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Sets whether an exception will be thrown (synchronously) when federated sharing fails due to invalid or missing image. Since the shares are federated, there is no way to attach a response callback. So this offers an alternative way for developers to handle data exceptions. Default is set to false.</para>
		/// </summary>
		/// <java-name>getShouldFailOnDataError</java-name>
		bool ShouldFailOnDataError {
			// Getter and setter each carry their own Register attribute because Java sees them as
			// two methods with different signatures, ()Z and (Z)V.
			[Register ("getShouldFailOnDataError", "()Z", "GetGetShouldFailOnDataErrorHandler:Com.Facebook.Share.ISharerInvoker, Bindings.Facebook.Common.Android")]
			get;
			[Register ("setShouldFailOnDataError", "(Z)V", "GetSetShouldFailOnDataError_ZHandler:Com.Facebook.Share.ISharerInvoker, Bindings.Facebook.Common.Android")]
			set;
		}
	}

	[global::Android.Runtime.Register ("com/facebook/share/Sharer", DoNotGenerateAcw=true)]
	internal partial class ISharerInvoker : global::Java.Lang.Object, ISharer {
		/// <summary>
		/// Lookup data for the Sharer interface, giving the class handle used by the instance check
		/// in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/Sharer", typeof (ISharerInvoker));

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

		public static global::Com.Facebook.Share.ISharer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.ISharer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.share.Sharer"));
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
		/// Wrapping fails with InvalidCastException unless the object implements Sharer. On
		/// success, the object's class is kept as a global reference for method lookups.
		/// </summary>
		public ISharerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getShouldFailOnDataError;
#pragma warning disable 0169
		static Delegate GetGetShouldFailOnDataErrorHandler ()
		{
			if (cb_getShouldFailOnDataError == null)
				cb_getShouldFailOnDataError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShouldFailOnDataError);
			return cb_getShouldFailOnDataError;
		}

		static bool n_GetShouldFailOnDataError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Share.ISharer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.ISharer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the C# implementation's current flag to Java as a JNI boolean.
			return __this.ShouldFailOnDataError;
		}
#pragma warning restore 0169

		IntPtr id_getShouldFailOnDataError;

		static Delegate cb_setShouldFailOnDataError_Z;
#pragma warning disable 0169
		static Delegate GetSetShouldFailOnDataError_ZHandler ()
		{
			if (cb_setShouldFailOnDataError_Z == null)
				cb_setShouldFailOnDataError_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShouldFailOnDataError_Z);
			return cb_setShouldFailOnDataError_Z;
		}

		static void n_SetShouldFailOnDataError_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Facebook.Share.ISharer __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.ISharer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns the boolean received from Java to the C# implementation's property setter.
			__this.ShouldFailOnDataError = p0;
		}
#pragma warning restore 0169

		IntPtr id_setShouldFailOnDataError_Z;

		public unsafe bool ShouldFailOnDataError {
			get {
				if (id_getShouldFailOnDataError == IntPtr.Zero)
					id_getShouldFailOnDataError = JNIEnv.GetMethodID (class_ref, "getShouldFailOnDataError", "()Z");
				// The getter ID is resolved on the first read, and every read calls Java again
				// instead of caching the value.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getShouldFailOnDataError, null);
			}
			set {
				if (id_setShouldFailOnDataError_Z == IntPtr.Zero)
					id_setShouldFailOnDataError_Z = JNIEnv.GetMethodID (class_ref, "setShouldFailOnDataError", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The C# bool is stored in the JValue as a JNI boolean, the single Z argument of
				// setShouldFailOnDataError.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setShouldFailOnDataError_Z, __args);
			}
		}
	}
}
