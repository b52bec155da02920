/*
 * Managed binding for a Java class, where every member goes through the shared static `_members`
 * JNI peer table. The constructor makes a Java instance only when no handle exists yet. `Create`
 * packs its three arguments as JNI values, calls the static Java method of the same signature, and
 * wraps the returned reference as a `Bundle`.
 */
using System;
using Android.Runtime;
using Com.Facebook.Share.Model;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Facebook.Share.Internal
{

	[global::Android.Runtime.Register ("com/facebook/share/internal/LegacyNativeDialogParameters", DoNotGenerateAcw=true)]
	public class LegacyNativeDialogParameters : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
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
		/// Used when wrapping an existing Java object; `transfer` says who owns the given handle.
		/// </summary>
		protected LegacyNativeDialogParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/facebook/share/internal/LegacyNativeDialogParameters", typeof (LegacyNativeDialogParameters));

		[Register (".ctor", "()V", "")]
		public unsafe LegacyNativeDialogParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// `StartCreateInstance`, `SetHandle` and `FinishCreateInstance` must run in this order
			// so the peer is bound before construction completes.
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("create", "(Ljava/util/UUID;Lcom/facebook/share/model/ShareContent;Z)Landroid/os/Bundle;", "")]
		public static unsafe global::Android.OS.Bundle Create (global::Java.Util.UUID callId, global::Com.Facebook.Share.Model.ShareContent shareContent, bool shouldFailOnDataError)
		{
			const string __id = "create.(Ljava/util/UUID;Lcom/facebook/share/model/ShareContent;Z)Landroid/os/Bundle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes a JNI null reference instead of failing here.
				__args [0] = new JniArgumentValue ((callId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callId).Handle);
				__args [1] = new JniArgumentValue ((shareContent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shareContent).Handle);
				__args [2] = new JniArgumentValue (shouldFailOnDataError);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// `TransferLocalRef` hands the returned local reference to the wrapper, which then
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the wrappers alive until the call ends, since only their raw handles were
				// passed.
				GC.KeepAlive (callId);
				GC.KeepAlive (shareContent);
			}
		}

	}
}
