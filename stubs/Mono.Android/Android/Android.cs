// Stand-in for the Android.* bindings of Xamarin.Android (Mono.Android is served by no registry), with only
// the members that the bindings, the tests and the example call. Each binds a Java stand-in of stubs/java.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.OS {

	/// <summary>
	/// In this stub Bundle derives directly from Java.Lang.Object, unlike the Xamarin.Android
	/// binding, where Bundle extends BaseBundle.
	/// </summary>
	[Register ("android/os/Bundle", DoNotGenerateAcw=true)]
	public sealed class Bundle : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Bundle", typeof (Bundle));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Bundle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Unlike generated Xamarin.Android constructors, this one and the constructors of
			// Intent, Activity and Fragment below do not return early when a handle is already
			// set.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		unsafe IntPtr Invoke (string __id, string key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				return _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		[Register ("get", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
		public Java.Lang.Object Get (string key)
		{
			return GetObject<Java.Lang.Object> (Invoke ("get.(Ljava/lang/String;)Ljava/lang/Object;", key), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public string GetString (string key)
		{
			return JNIEnv.GetString (Invoke ("getString.(Ljava/lang/String;)Ljava/lang/String;", key), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getBoolean", "(Ljava/lang/String;)Z", "")]
		public unsafe bool GetBoolean (string key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getBoolean.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// The keys, copied out of Java's key set.
		[Register ("keySet", "()Ljava/util/Set;", "")]
		public unsafe ICollection<string> KeySet ()
		{
			IntPtr keys = _members.InstanceMethods.InvokeAbstractObjectMethod ("keySet.()Ljava/util/Set;", this, null).Handle;
			IntPtr kls = JNIEnv.GetObjectClass (keys);
			try {
				return (string []) JNIEnv.GetArray (JNIEnv.CallObjectMethod (keys, JNIEnv.GetMethodID (kls, "toArray", "()[Ljava/lang/Object;"), null), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (kls);
				JNIEnv.DeleteLocalRef (keys);
			}
		}
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw=true)]
	public sealed class Parcel : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Parcel", typeof (Parcel));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("obtain", "()Landroid/os/Parcel;", "")]
		public static unsafe Parcel Obtain ()
		{
			return GetObject<Parcel> (_members.StaticMethods.InvokeObjectMethod ("obtain.()Landroid/os/Parcel;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setDataPosition", "(I)V", "")]
		public unsafe void SetDataPosition (int pos)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pos);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setDataPosition.(I)V", this, __args);
		}
	}

	/// <summary>
	/// Only None is defined here, while Xamarin.Android also has ReturnValue.
	/// </summary>
	[Flags]
	public enum ParcelableWriteFlags {
		None = 0,
	}

	[Register ("android/os/Parcelable")]
	public interface IParcelable : IJavaObject, IJavaPeerable {
		[Register ("describeContents", "()I", "")]
		int DescribeContents ();

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator : IJavaObject, IJavaPeerable {
		[Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
		Java.Lang.Object CreateFromParcel (Parcel source);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw=true)]
	internal sealed class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator {
		IntPtr id_createFromParcel;

		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public unsafe Java.Lang.Object CreateFromParcel (Parcel source)
		{
			if (id_createFromParcel == IntPtr.Zero) {
				IntPtr kls = JNIEnv.GetObjectClass (Handle);
				id_createFromParcel = JNIEnv.GetMethodID (kls, "createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;");
				JNIEnv.DeleteLocalRef (kls);
			}
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (source == null ? IntPtr.Zero : source.Handle);
			return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_createFromParcel, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Android.Net {

	/// <summary>
	/// Sealed in this stub, whereas Android's Uri is an abstract class.
	/// </summary>
	[Register ("android/net/Uri", DoNotGenerateAcw=true)]
	public sealed class Uri : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/net/Uri", typeof (Uri));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("parse", "(Ljava/lang/String;)Landroid/net/Uri;", "")]
		public static unsafe Uri Parse (string uriString)
		{
			IntPtr native_uriString = JNIEnv.NewString (uriString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uriString);
				return GetObject<Uri> (_members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;)Landroid/net/Uri;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_uriString);
			}
		}
	}
}

namespace Android.Content {

	/// <summary>
	/// A concrete class with no members here, while Android's Context is abstract.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw=true)]
	public class Intent : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Intent", typeof (Intent));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Intent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}

namespace Android.App {

	/// <summary>
	/// Derives from Context directly here; in Xamarin.Android, Activity extends
	/// ContextThemeWrapper.
	/// </summary>
	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public class Activity : Android.Content.Context {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Activity", typeof (Activity));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Activity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[Register ("android/app/Fragment", DoNotGenerateAcw=true)]
	public class Fragment : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Fragment", typeof (Fragment));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Fragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}

namespace Android.Widget {

	/// <summary>
	/// Derives from Java.Lang.Object and has no public constructor in this stub, unlike Android's
	/// FrameLayout, a ViewGroup constructed from a Context.
	/// </summary>
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw=true)]
	public class FrameLayout : Java.Lang.Object {
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
