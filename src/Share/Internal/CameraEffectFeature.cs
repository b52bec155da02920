/*
 * Exposes a Java enum as a sealed managed type so managed code can reach its constant and
 * accessors through JNI. One static JniPeerMembers instance, built from the Java class path,
 * resolves every static field, static method and instance method used here. Each member builds a
 * key from a name and a JNI signature, calls through it, and wraps the returned local reference in
 * a managed value while handing over ownership. Action and MinVersion are the instance getters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Share.Internal
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='CameraEffectFeature']"
    [global::Android.Runtime.Register("com/facebook/share/internal/CameraEffectFeature", DoNotGenerateAcw = true)]
    public sealed class CameraEffectFeature : global::Java.Lang.Enum, global::Com.Facebook.Internal.IDialogFeature
    {


        /// <summary>
        /// Returns the class handle held by the shared peer members, so the handle belongs to
        /// _members and callers must not delete it.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='CameraEffectFeature']/field[@name='SHARE_CAMERA_EFFECT']"
        [global::Android.Runtime.Register("SHARE_CAMERA_EFFECT")]
        public static global::Com.Facebook.Share.Internal.CameraEffectFeature ShareCameraEffect
        {
            get
            {
                // The field is read again on every access. The key joins the field name to its JNI
                // type descriptor, and both must match the Java declaration or the lookup fails.
                var __field = global::Com.Facebook.Share.Internal.CameraEffectFeature._members.StaticFields.GetObjectValue("SHARE_CAMERA_EFFECT.Lcom/facebook/share/internal/CameraEffectFeature;");
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.CameraEffectFeature>(__field.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java instance, and transfer says whether the
        /// wrapper takes over the handle.
        /// </summary>
        internal CameraEffectFeature(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='CameraEffectFeature']/method[@name='getAction' and count(parameter)=0]"
        public unsafe string Action
        {
            [global::Android.Runtime.Register("getAction", "()Ljava/lang/String;", "")]
            get
            {
                // The key is the method name plus its JNI signature, where "()Ljava/lang/String;"
                // means no arguments and a String result.
                const string __id = "getAction.()Ljava/lang/String;";
                // Uses virtual dispatch so that the enum constant's own getAction implementation
                // on the Java side is the one that runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // Converts the Java string to a managed string and, through TransferLocalRef,
                // releases the local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='CameraEffectFeature']/method[@name='getMinVersion' and count(parameter)=0]"
        public unsafe int MinVersion
        {
            [global::Android.Runtime.Register("getMinVersion", "()I", "")]
            get
            {
                const string __id = "getMinVersion.()I";
                // The signature "()I" returns a Java int, which comes back as a plain value with
                // no reference to free.
                return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='CameraEffectFeature']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/facebook/share/internal/CameraEffectFeature;", "")]
        public static unsafe global::Com.Facebook.Share.Internal.CameraEffectFeature ValueOf(string name)
        {
            // Creates a Java string local reference, and the finally block deletes it whether or
            // not the call throws.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                // One stack slot holds the single String argument named in the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                // The Java valueOf throws for a name that matches no constant, and that error
                // reaches the caller.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/facebook/share/internal/CameraEffectFeature;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.CameraEffectFeature>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='CameraEffectFeature']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register("values", "()[Lcom/facebook/share/internal/CameraEffectFeature;", "")]
        public static unsafe global::Com.Facebook.Share.Internal.CameraEffectFeature[] Values()
        {
            const string __id = "values.()[Lcom/facebook/share/internal/CameraEffectFeature;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // Copies the returned Java array into a managed array of this type and releases the
            // local reference.
            return (global::Com.Facebook.Share.Internal.CameraEffectFeature[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Facebook.Share.Internal.CameraEffectFeature));
        }

        /// <summary>
        /// Every member above resolves through this table, so the class path and managed type here
        /// must stay paired.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/facebook/share/internal/CameraEffectFeature", typeof(CameraEffectFeature));
    }
}
