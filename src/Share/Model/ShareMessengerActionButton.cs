/*
 * Binds a Java action button base class. The constructor creates the Java button from a title, and
 * Title reads that title back from the Java object. The class is not sealed and its wrapping
 * constructor is protected, so bound subclasses can extend it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Share.Model {
	/// <summary>
	/// <para>The base class for Messenger share action buttons.</para>
	/// </summary>
	/// <java-name>com/facebook/share/model/ShareMessengerActionButton</java-name>
	[global::Android.Runtime.Register ("com/facebook/share/model/ShareMessengerActionButton", DoNotGenerateAcw=true)]
	public class ShareMessengerActionButton : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/ShareMessengerActionButton", typeof (ShareMessengerActionButton));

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

		protected ShareMessengerActionButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ShareMessengerActionButton (string title) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";

			// Runtime activation has already bound a Java button, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Deleting this local reference only releases this frame's hold on the string. The
			// Java button can still keep the string object.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		public unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				// GetString copies the Java title into a managed string and releases the returned
				// local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
