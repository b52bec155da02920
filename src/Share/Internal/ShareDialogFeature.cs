/*
 * Exposes a Java enum of share-dialog features to .NET, forwarding every member across JNI. A
 * static JniPeerMembers table bound to the Java class resolves each method and field by a
 * name-plus-signature id. The six static properties each read one enum constant, ValueOf finds a
 * constant by name, and Values fetches them all. Action and MinVersion call the Java getters on
 * whichever constant the instance wraps. Java references created for arguments are deleted in
 * finally blocks, and returned references are passed on with TransferLocalRef so the wrapper or
 * converter that receives them releases them.
 */
using Android.Runtime;
using Com.Facebook.Internal;
using Java.Interop;
using System;

namespace Com.Facebook.Share.Internal
{
	/// <summary>
	/// Binds this sealed type to the existing Java enum class, and DoNotGenerateAcw stops a Java
	/// callable wrapper from being produced for it. Instances therefore come from wrapping existing
	/// Java references through the internal constructor.
	/// </summary>
	[global::Android.Runtime.Register("com/facebook/share/internal/ShareDialogFeature", DoNotGenerateAcw=true)]
	public sealed class ShareDialogFeature : global::Java.Lang.Enum, global::Com.Facebook.Internal.IDialogFeature {
		/// <summary>
		/// JNI handle of the Java enum class, taken from _members; 'new' hides an inherited member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this binding
		/// was made for, both drawn from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lookup table for every JNI call in this class: each __id string below has the form
		/// javaName.signature and is resolved against the Java class named here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/share/internal/ShareDialogFeature", typeof (ShareDialogFeature));

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes over, and
		/// later releases, that reference or leaves it with the caller.
		/// </summary>
		internal ShareDialogFeature (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public unsafe string Action {
			[global::Android.Runtime.Register ("getAction", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAction.()Ljava/lang/String;";
				// The call dispatches virtually on the Java object. GetString then turns the
				// returned local reference into a .NET string and releases it, and a Java null
				// comes back as null.
				var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int MinVersion {
			[global::Android.Runtime.Register ("getMinVersion", "()I", "")]
			get {
				const string __id = "getMinVersion.()I";
				// An int return carries no JNI reference, so there is nothing to release.
				return JniPeerMembers.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		[global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/facebook/share/internal/ShareDialogFeature;", "")]
		public static unsafe global::Com.Facebook.Share.Internal.ShareDialogFeature ValueOf (string name)
		{
			// name becomes a Java string local reference, which the finally block deletes whether
			// valueOf returns or throws. Java's Enum.valueOf throws when no constant has exactly
			// that name, and that failure reaches the caller as an exception.
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/facebook/share/internal/ShareDialogFeature;";
			global::Java.Interop.JniObjectReference result;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareDialogFeature> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='ShareDialogFeature']/field[@name='HASHTAG']"
		[Register ("HASHTAG")]
		public static global::Com.Facebook.Share.Internal.ShareDialogFeature Hashtag {
			get {
				const string __id = "HASHTAG.Lcom/facebook/share/internal/ShareDialogFeature;";
				// Each of these six properties reads its Java static field through JNI on every
				// access and wraps the returned local reference with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareDialogFeature> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='ShareDialogFeature']/field[@name='LINK_SHARE_QUOTES']"
		[Register ("LINK_SHARE_QUOTES")]
		public static global::Com.Facebook.Share.Internal.ShareDialogFeature LinkShareQuotes {
			get {
				const string __id = "LINK_SHARE_QUOTES.Lcom/facebook/share/internal/ShareDialogFeature;";
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareDialogFeature> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='ShareDialogFeature']/field[@name='MULTIMEDIA']"
		[Register ("MULTIMEDIA")]
		public static global::Com.Facebook.Share.Internal.ShareDialogFeature Multimedia {
			get {
				const string __id = "MULTIMEDIA.Lcom/facebook/share/internal/ShareDialogFeature;";
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareDialogFeature> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='ShareDialogFeature']/field[@name='PHOTOS']"
		[Register ("PHOTOS")]
		public static global::Com.Facebook.Share.Internal.ShareDialogFeature Photos {
			get {
				const string __id = "PHOTOS.Lcom/facebook/share/internal/ShareDialogFeature;";
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareDialogFeature> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='ShareDialogFeature']/field[@name='SHARE_DIALOG']"
		[Register ("SHARE_DIALOG")]
		public static global::Com.Facebook.Share.Internal.ShareDialogFeature ShareDialog {
			get {
				const string __id = "SHARE_DIALOG.Lcom/facebook/share/internal/ShareDialogFeature;";
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareDialogFeature> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='ShareDialogFeature']/field[@name='VIDEO']"
		[Register ("VIDEO")]
		public static global::Com.Facebook.Share.Internal.ShareDialogFeature Video {
			get {
				const string __id = "VIDEO.Lcom/facebook/share/internal/ShareDialogFeature;";
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.ShareDialogFeature> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register("values", "()[Lcom/facebook/share/internal/ShareDialogFeature;", "")]
		public static unsafe global::Com.Facebook.Share.Internal.ShareDialogFeature[] Values ()
		{
			const string __id = "values.()[Lcom/facebook/share/internal/ShareDialogFeature;";
			// values() yields a Java array of the constants in declaration order; GetArray
			// converts it to ShareDialogFeature[] and takes over the local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Facebook.Share.Internal.ShareDialogFeature[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Facebook.Share.Internal.ShareDialogFeature));
		}

	}
}
