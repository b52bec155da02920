// Stand-in for the Java.Lang and Java.Util types of Xamarin.Android (Mono.Android is served by no registry).
// A peer keeps a global reference to its Java object; the peer map and the managed-to-Java bridge are in
// JavaPeers.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		internal IntPtr handle;

		/// <summary>
		/// Creates no Java object, unlike Xamarin.Android, where this constructor makes the Java
		/// instance through the type's Java callable wrapper; here a subclass gets a proxy peer
		/// only when Handle is first read.
		/// </summary>
		public Object ()
		{
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		~Object ()
		{
			Dispose (false);
		}

		// A managed implementation of bound interfaces gets its Java peer when it is first handed to Java.
		public IntPtr Handle {
			get {
				if (handle == IntPtr.Zero) {
					lock (this) {
						if (handle == IntPtr.Zero)
							SetHandle (JavaPeers.NewManagedPeer (this), JniHandleOwnership.TransferLocalRef);
					}
				}
				return handle;
			}
		}

		public virtual JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected virtual Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		JniObjectReference IJavaPeerable.PeerReference {
			get { return new JniObjectReference (Handle); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JavaPeers.Bind (this, value, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JavaPeers.Unbind (this, handle);
			handle = IntPtr.Zero;
		}

		public override unsafe string ToString ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return (T) JavaPeers.GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Enum", typeof (Enum));

		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("name", "()Ljava/lang/String;", "")]
		public unsafe string Name ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("name.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		public virtual JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected virtual Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		JniObjectReference IJavaPeerable.PeerReference {
			get { return new JniObjectReference (handle); }
		}

		// The Java exception's own message.
		public override unsafe string Message {
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JavaPeers.Bind (this, value, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			JavaPeers.Unbind (this, handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public class Exception : Throwable {
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw=true)]
	public class RuntimeException : Exception {
		protected RuntimeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Java.Util {

	[Register ("java/util/UUID", DoNotGenerateAcw=true)]
	public sealed class UUID : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/UUID", typeof (UUID));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal UUID (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("randomUUID", "()Ljava/util/UUID;", "")]
		public static unsafe UUID RandomUUID ()
		{
			return Java.Lang.Object.GetObject<UUID> (_members.StaticMethods.InvokeObjectMethod ("randomUUID.()Ljava/util/UUID;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
