/*
 * Binds the Java interface com/facebook/internal/DialogFeature, which describes a dialog feature
 * by an action string, a minimum version number and a name. The getters getAction and
 * getMinVersion appear in C# as read-only properties Action and MinVersion, while name stays a
 * method. IDialogFeatureInvoker reads these values from a wrapped Java object through cached
 * method IDs. Its n_ handlers return the values of a C# implementation to Java, creating a Java
 * string for the two string members.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Facebook.Internal {
    /// <summary>
    /// <para>Contract for Metadata concerning Facebook Platform Dialog Version.</para>
    /// </summary>
    /// <java-name>com/facebook/internal/DialogFeature</java-name>
    [Register("com/facebook/internal/DialogFeature", "", "Com.Facebook.Internal.IDialogFeatureInvoker")]
    public interface IDialogFeature : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// <para>The action to invoke for this feature.</para>
        /// </summary>
        /// <java-name>getAction</java-name>
        string Action
        {
            // The Register attribute sits on the getter because Java exposes the value as the
            // method getAction, not as a field.
            [Register("getAction", "()Ljava/lang/String;", "GetGetActionHandler:Com.Facebook.Internal.IDialogFeatureInvoker, Bindings.Facebook.Common.Android")]
            get;
        }

        /// <summary>
        /// <para>The minimum version needed to use this feature.</para>
        /// </summary>
        /// <java-name>getMinVersion</java-name>
        int MinVersion
        {
            [Register("getMinVersion", "()I", "GetGetMinVersionHandler:Com.Facebook.Internal.IDialogFeatureInvoker, Bindings.Facebook.Common.Android")]
            get;
        }

        /// <summary>
        /// <para>The name of this feature.</para>
        /// </summary>
        /// <java-name>name</java-name>
        [Register("name", "()Ljava/lang/String;", "GetNameHandler:Com.Facebook.Internal.IDialogFeatureInvoker, Bindings.Facebook.Common.Android")]
        string Name();
    }

	[global::Android.Runtime.Register ("com/facebook/internal/DialogFeature", DoNotGenerateAcw=true)]
	internal partial class IDialogFeatureInvoker : global::Java.Lang.Object, IDialogFeature {
		/// <summary>
		/// Lookup data for the DialogFeature interface, used for the type check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/internal/DialogFeature", typeof (IDialogFeatureInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. Method IDs for name,
		/// getAction and getMinVersion are resolved against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Facebook.Internal.IDialogFeature GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.IDialogFeature> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before wrapping if the Java object does not implement
		/// DialogFeature.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.internal.DialogFeature"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDialogFeatureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local, so it is kept as a global
			// reference and the local one is deleted immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAction;
#pragma warning disable 0169
		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAction);
			return cb_getAction;
		}

		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.IDialogFeature __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.IDialogFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the managed Action value and returns its handle
			// as the method's result. A null Action gives a Java null.
			return JNIEnv.NewString (__this.Action);
		}
#pragma warning restore 0169

		IntPtr id_getAction;

		static Delegate cb_getMinVersion;
#pragma warning disable 0169
		static Delegate GetGetMinVersionHandler ()
		{
			if (cb_getMinVersion == null)
				cb_getMinVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinVersion);
			return cb_getMinVersion;
		}

		static int n_GetMinVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.IDialogFeature __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.IDialogFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int property value is returned directly as the JNI int result, with no wrapping.
			return __this.MinVersion;
		}
#pragma warning restore 0169

		IntPtr id_getMinVersion;

		static Delegate cb_name;
#pragma warning disable 0169
		static Delegate GetNameHandler ()
		{
			if (cb_name == null)
				cb_name = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Name);
			return cb_name;
		}

		static IntPtr n_Name (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.IDialogFeature __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.IDialogFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Name is a method in both languages, so the managed Name() is called and its string
			// is converted to a Java string for the caller.
			return JNIEnv.NewString (__this.Name ());
		}
#pragma warning restore 0169

		IntPtr id_name;
		public unsafe string Name ()
		{
			if (id_name == IntPtr.Zero)
				id_name = JNIEnv.GetMethodID (class_ref, "name", "()Ljava/lang/String;");
			// GetString takes the local string reference returned by name, with TransferLocalRef,
			// and gives back a managed string, so no separate delete is needed.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_name, null), JniHandleOwnership.TransferLocalRef);
		}

		public unsafe string Action {
			get {
				if (id_getAction == IntPtr.Zero)
					id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Ljava/lang/String;");
				// Calls the Java getter getAction; the property has no setter because the Java
				// interface declares only the getter.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAction, null), JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int MinVersion {
			get {
				if (id_getMinVersion == IntPtr.Zero)
					id_getMinVersion = JNIEnv.GetMethodID (class_ref, "getMinVersion", "()I");
				// CallIntMethod returns the Java int unchanged as the minimum version.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getMinVersion, null);
			}
		}
	}
}
