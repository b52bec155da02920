/*
 * Exposes the Java class com.facebook.share.internal.WebDialogParameters, whose static create
 * methods turn a share-model content object into an Android Bundle. Each overload follows the same
 * steps. The content wrapper's handle, or IntPtr.Zero for null, goes into a one-slot argument
 * array. The Java static method is called by its name-and-signature string, and the returned
 * Bundle reference is wrapped and owned by the managed Bundle. GC.KeepAlive holds the content
 * object until the Java call has returned. The C# parameter type picks the overload, and with it
 * the Java signature that is called.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;

using Com.Facebook.Share.Model;

namespace Com.Facebook.Share.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='WebDialogParameters']"
    [Register ("com/facebook/share/internal/WebDialogParameters", DoNotGenerateAcw=true)]
    public class WebDialogParameters : Java.Lang.Object {

		/// <summary>
		/// Class handle of the Java type, taken from the shared member data.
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
		/// Wraps an existing Java instance; the transfer value tells the base how to treat
		/// ownership of javaReference.
		/// </summary>
		protected WebDialogParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member lookup data for WebDialogParameters. The constructor and every static create call
		/// go through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/facebook/share/internal/WebDialogParameters", typeof (WebDialogParameters));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='WebDialogParameters']/constructor[@name='WebDialogParameters' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WebDialogParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this wrapper, so the
			// constructor returns without creating another.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for the runtime type from GetType, so
			// a C# subclass gets its own Java class instead of the base one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Order matters: the handle is set before FinishCreateInstance, which completes
			// construction on this wrapper's Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='WebDialogParameters']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.facebook.share.model.AppGroupCreationContent']]"
		[Register ("create", "(Lcom/facebook/share/model/AppGroupCreationContent;)Landroid/os/Bundle;", "")]
		public static unsafe Bundle Create (Com.Facebook.Share.Model.AppGroupCreationContent appGroupCreationContent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reaches the Handle of the content wrapper. A null
				// content becomes a Java null argument.
				__args [0] = new JniArgumentValue (appGroupCreationContent == null ? IntPtr.Zero : ((global::Java.Lang.Object) appGroupCreationContent).Handle);
				// The key string names the Java method together with its parameter type, so this
				// call reaches the AppGroupCreationContent form of create.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/facebook/share/model/AppGroupCreationContent;)Landroid/os/Bundle;", __args);
				// TransferLocalRef makes the new Bundle wrapper own the returned local reference.
				// A null result from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the content wrapper reachable until after the JNI call, so the garbage
				// collector cannot finalize it and release its handle while Java is still using
				// the raw pointer.
				GC.KeepAlive (appGroupCreationContent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='WebDialogParameters']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.facebook.share.model.GameRequestContent']]"
		[Register ("create", "(Lcom/facebook/share/model/GameRequestContent;)Landroid/os/Bundle;", "")]
		public static unsafe Bundle Create (Com.Facebook.Share.Model.GameRequestContent gameRequestContent)
		{
			// Game request content follows the same steps; only the Java signature in the key
			// string differs.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (gameRequestContent == null ? IntPtr.Zero : ((global::Java.Lang.Object) gameRequestContent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/facebook/share/model/GameRequestContent;)Landroid/os/Bundle;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (gameRequestContent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='WebDialogParameters']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.facebook.share.model.ShareLinkContent']]"
		[Register ("create", "(Lcom/facebook/share/model/ShareLinkContent;)Landroid/os/Bundle;", "")]
		public static unsafe Bundle Create (Com.Facebook.Share.Model.ShareLinkContent shareLinkContent)
		{
			// Overload for link content. It calls create, not createForFeed, which has its own
			// ShareLinkContent overload below.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (shareLinkContent == null ? IntPtr.Zero : ((global::Java.Lang.Object) shareLinkContent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/facebook/share/model/ShareLinkContent;)Landroid/os/Bundle;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (shareLinkContent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='WebDialogParameters']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.facebook.share.model.ShareOpenGraphContent']]"
		[Register ("create", "(Lcom/facebook/share/model/ShareOpenGraphContent;)Landroid/os/Bundle;", "")]
		public static unsafe Bundle Create (Com.Facebook.Share.Model.ShareOpenGraphContent shareOpenGraphContent)
		{
			// Open Graph content takes the same path; its handle is passed and the resulting
			// Bundle is wrapped.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (shareOpenGraphContent == null ? IntPtr.Zero : ((global::Java.Lang.Object) shareOpenGraphContent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/facebook/share/model/ShareOpenGraphContent;)Landroid/os/Bundle;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (shareOpenGraphContent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='WebDialogParameters']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.facebook.share.model.SharePhotoContent']]"
		[Register ("create", "(Lcom/facebook/share/model/SharePhotoContent;)Landroid/os/Bundle;", "")]
		public static unsafe Bundle Create (Com.Facebook.Share.Model.SharePhotoContent sharePhotoContent)
		{
			// Photo content overload. The photo content wrapper stays alive through KeepAlive for
			// the whole call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sharePhotoContent == null ? IntPtr.Zero : ((global::Java.Lang.Object) sharePhotoContent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/facebook/share/model/SharePhotoContent;)Landroid/os/Bundle;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (sharePhotoContent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='WebDialogParameters']/method[@name='createBaseParameters' and count(parameter)=1 and parameter[1][@type='com.facebook.share.model.ShareContent']]"
		[Register ("createBaseParameters", "(Lcom/facebook/share/model/ShareContent;)Landroid/os/Bundle;", "")]
		public static unsafe Bundle CreateBaseParameters (Com.Facebook.Share.Model.ShareContent shareContent)
		{
			// createBaseParameters accepts the general ShareContent type, so the wrapper of any
			// content subclass can be passed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (shareContent == null ? IntPtr.Zero : ((global::Java.Lang.Object) shareContent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createBaseParameters.(Lcom/facebook/share/model/ShareContent;)Landroid/os/Bundle;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (shareContent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='WebDialogParameters']/method[@name='createForFeed' and count(parameter)=1 and parameter[1][@type='com.facebook.share.internal.ShareFeedContent']]"
		[Register ("createForFeed", "(Lcom/facebook/share/internal/ShareFeedContent;)Landroid/os/Bundle;", "")]
		public static unsafe Bundle CreateForFeed (ShareFeedContent shareFeedContent)
		{
			// ShareFeedContent resolves to this namespace, Com.Facebook.Share.Internal, matching
			// the com/facebook/share/internal package in the Java signature rather than
			// Share.Model.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (shareFeedContent == null ? IntPtr.Zero : ((global::Java.Lang.Object) shareFeedContent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createForFeed.(Lcom/facebook/share/internal/ShareFeedContent;)Landroid/os/Bundle;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (shareFeedContent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.internal']/class[@name='WebDialogParameters']/method[@name='createForFeed' and count(parameter)=1 and parameter[1][@type='com.facebook.share.model.ShareLinkContent']]"
		[Register ("createForFeed", "(Lcom/facebook/share/model/ShareLinkContent;)Landroid/os/Bundle;", "")]
		public static unsafe Bundle CreateForFeed (Com.Facebook.Share.Model.ShareLinkContent shareLinkContent)
		{
			// Same Java method name as the overload above with a different parameter type. C#
			// overload resolution by argument type decides which Java signature is called.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (shareLinkContent == null ? IntPtr.Zero : ((global::Java.Lang.Object) shareLinkContent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createForFeed.(Lcom/facebook/share/model/ShareLinkContent;)Landroid/os/Bundle;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (shareLinkContent);
			}
		}
	}
}
