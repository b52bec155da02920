/*
 * Binds the abstract Java base of shareable content, which is parcelable through IShareModel,
 * together with its abstract builder. DescribeContents and WriteToParcel forward the Parcelable
 * calls to the Java object, and SetContentUrl on the base builder sets the URL for any derived
 * builder. Methods declared here use this class's own _members, so their method IDs come from the
 * base Java class and serve objects of every derived class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Share.Model {
	/// <summary>
	/// <para>Provides the base class for content to be shared. Contains all common methods for the different types of content.</para>
	/// </summary>
	/// <java-name>com/facebook/share/model/ShareContent</java-name>
	[global::Android.Runtime.Register ("com/facebook/share/model/ShareContent", DoNotGenerateAcw=true)]
	public abstract class ShareContent : global::Java.Lang.Object, global::Com.Facebook.Share.Model.IShareModel {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/ShareContent", typeof (ShareContent));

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
		/// Protected wrapping constructor, chained by derived content bindings such as
		/// ShareLinkContent.
		/// </summary>
		protected ShareContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Dispatches on the Java object's class and returns the Java int directly, with no
			// conversion.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel is passed as a null Java reference, and the flags go over as their
				// int value.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				// Virtual on the content's own Java class, so that a subclass writes its fields too.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the parcel's managed peer alive until the Java call has used its handle.
				global::System.GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// <para>Abstract builder for ShareContent.</para>
		/// </summary>
		/// <java-name>com/facebook/share/model/ShareContent$Builder</java-name>
		[global::Android.Runtime.Register ("com/facebook/share/model/ShareContent$Builder", DoNotGenerateAcw=true)]
		public abstract class Builder : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/ShareContent$Builder", typeof (Builder));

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
			/// Protected, so only derived builder bindings chain it when they wrap an existing Java
			/// builder.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register ("setContentUrl", "(Landroid/net/Uri;)Lcom/facebook/share/model/ShareContent$Builder;", "")]
			public unsafe global::Com.Facebook.Share.Model.ShareContent.Builder SetContentUrl (global::Android.Net.Uri contentUrl)
			{
				const string __id = "setContentUrl.(Landroid/net/Uri;)Lcom/facebook/share/model/ShareContent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (contentUrl == null ? IntPtr.Zero : ((global::Java.Lang.Object) contentUrl).Handle);
					// The result has the base builder type, so a caller holding a derived builder
					// needs a separate statement or a cast before calling the derived Build.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.ShareContent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the URI peer alive, and its handle valid, until the Java call returns.
					GC.KeepAlive (contentUrl);
				}
			}
		}
	}
}
