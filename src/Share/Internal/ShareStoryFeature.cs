/*
 * Wraps the Java enum com.facebook.share.internal.ShareStoryFeature as a sealed C# class that also
 * implements IDialogFeature, so its constant can be passed wherever a dialog feature is expected.
 * Unlike the invoker classes, it calls Java through the JniPeerMembers helper, which looks members
 * up by name-and-signature strings rather than through hand-cached method IDs. The enum constant,
 * its action and minimum version, and the enum's valueOf and values results are all read from Java
 * on each access.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Facebook.Share.Internal
{
    /// <summary>
    /// <para>Public methods are to be used to check if certain features are available</para>
    /// </summary>
    [global::Android.Runtime.Register("com/facebook/share/internal/ShareStoryFeature", DoNotGenerateAcw=true)]
    public sealed class ShareStoryFeature : global::Java.Lang.Enum, global::Com.Facebook.Internal.IDialogFeature {
		/// <summary>
		/// Class handle of the Java enum, read from the shared member data on each access.
		/// </summary>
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
		/// Used by the runtime to wrap an existing Java enum constant; C# code does not construct
		/// instances directly.
		/// </summary>
		internal ShareStoryFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/facebook/share/internal/ShareStoryFeature", typeof (ShareStoryFeature));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='ShareStoryFeature']/field[@name='SHARE_STORY_ASSET']"
		[Register ("SHARE_STORY_ASSET")]
		public static global::Com.Facebook.Share.Internal.ShareStoryFeature ShareStoryAsset {
			get {
				// Each access reads the static Java field SHARE_STORY_ASSET again.
				// TransferLocalRef hands the returned local reference to the wrapper.
				return Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareStoryFeature> (_members.StaticFields.GetObjectValue ("SHARE_STORY_ASSET.Lcom/facebook/share/internal/ShareStoryFeature;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='ShareStoryFeature']/method[@name='getAction' and count(parameter)=0]"
		public unsafe string Action {
			[Register ("getAction", "()Ljava/lang/String;", "")]
			get {
				// InvokeAbstractObjectMethod calls getAction virtually on the Java constant.
				// GetString converts the result and releases its local reference.
				return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAction.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='ShareStoryFeature']/method[@name='getMinVersion' and count(parameter)=0]"
		public unsafe int MinVersion {
			[Register ("getMinVersion", "()I", "")]
			get {
				// Invokes getMinVersion on the Java constant and returns its int as is.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getMinVersion.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='ShareStoryFeature']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/share/internal/ShareStoryFeature;", "")]
		public static unsafe global::Com.Facebook.Share.Internal.ShareStoryFeature ValueOf (string name)
		{
			// The name becomes a Java string local reference before the call and is deleted in
			// finally, so it is freed even when Java's valueOf throws, as it does for a name that
			// matches no constant.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Static call to the enum's valueOf, selected by the name-and-signature key
				// string.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/facebook/share/internal/ShareStoryFeature;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareStoryFeature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='ShareStoryFeature']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/facebook/share/internal/ShareStoryFeature;", "")]
		public static unsafe global::Com.Facebook.Share.Internal.ShareStoryFeature[] Values ()
		{
			// values returns a Java array, which GetArray copies into a new managed array of
			// ShareStoryFeature wrappers. The cast is needed because GetArray returns a general
			// Array.
			return (global::Com.Facebook.Share.Internal.ShareStoryFeature[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/facebook/share/internal/ShareStoryFeature;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Facebook.Share.Internal.ShareStoryFeature));
		}
	}
}
