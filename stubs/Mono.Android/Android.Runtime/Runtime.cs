// Stand-in for the Android.Runtime types of Xamarin.Android (Mono.Android is served by no registry),
// with only the members that the bindings, the tests and the example use.
using System;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		// For a method, "GetXxxHandler[:Type, Assembly]"; for an interface, the name of its Invoker type.
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute {
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	// The jvalue union of jni.h.
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
		public JValue (int value) : this () { i = value; }
		public JValue (IntPtr value) : this () { l = value; }
	}

	public static class JNINativeWrapper {
		// The runtime's native dispatcher already turns a .NET exception into a Java one, so the
		// delegate needs no wrapper of its own.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg ?? throw new ArgumentNullException (nameof (dlg));
		}
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class Extensions {
		// The same Java object seen as TResult: the instance itself when it already is one, else a
		// wrapper (or, for an interface, its Invoker) once Java confirms the object's type.
		public static TResult JavaCast<TResult> (this IJavaObject instance)
			where TResult : class, IJavaObject
		{
			if (instance == null || instance is TResult)
				return (TResult) instance;
			IntPtr kls = JNIEnv.FindClass (Java.Lang.JavaPeers.JniName (typeof (TResult)));
			try {
				if (!JNIEnv.IsInstanceOf (instance.Handle, kls))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (instance.Handle)}' to type '{typeof (TResult).FullName}'.");
			} finally {
				JNIEnv.DeleteLocalRef (kls);
			}
			return Java.Lang.Object.GetObject<TResult> (instance.Handle, JniHandleOwnership.DoNotTransfer);
		}
	}
}
