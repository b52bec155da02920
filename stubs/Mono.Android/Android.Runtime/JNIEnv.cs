// Stand-in for Xamarin.Android's Android.Runtime.JNIEnv (Mono.Android is served by no registry). It creates
// one in-process HotSpot JVM on first use, attaches each calling thread, and calls the JNIEnv functions
// through their indices in jni.h. Every call that can raise a Java exception is checked: a pending one is
// cleared and thrown as the Java.Lang.Throwable subclass registered for it.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public static unsafe class JNIEnv {

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption {
			public IntPtr optionString;
			public IntPtr extraInfo;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs {
			public int version;
			public int nOptions;
			public JavaVMOption* options;
			public byte ignoreUnrecognized;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JNINativeMethod {
			public IntPtr name;
			public IntPtr signature;
			public IntPtr fnPtr;
		}

		const int JNI_VERSION_10 = 0x000a0000;

		static readonly object vm_lock = new object ();
		static IntPtr vm;

		[ThreadStatic]
		static IntPtr env;

		// The JNIEnv of this thread, attaching the thread (and creating the JVM) on first use.
		internal static IntPtr Handle {
			// Internal here, while Xamarin.Android's JNIEnv.Handle is public. This stub also
			// attaches every new calling thread to its own VM as a daemon thread.
			get {
				if (env == IntPtr.Zero) {
					lock (vm_lock) {
						if (vm == IntPtr.Zero)
							vm = CreateJavaVM ();
					}
					IntPtr e;
					var attach = (delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [7];	// AttachCurrentThreadAsDaemon
					if (attach (vm, &e, IntPtr.Zero) != 0)
						throw new InvalidOperationException ("Unable to attach this thread to the Java VM.");
					env = e;
				}
				return env;
			}
		}

		/// <summary>
		/// Xamarin.Android runs inside the Android runtime's existing VM. This stub instead loads
		/// libjvm.so, requests JNI version 10, and puts only the "java" folder beside this assembly
		/// on the class path. Any nonzero result from JNI_CreateJavaVM is thrown as
		/// InvalidOperationException.
		/// </summary>
		static IntPtr CreateJavaVM ()
		{
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (FindLibJvm ()), "JNI_CreateJavaVM");
			string classPath = Path.Combine (Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location), "java");
			var option = new JavaVMOption { optionString = Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + classPath) };
			var args = new JavaVMInitArgs { version = JNI_VERSION_10, nOptions = 1, options = &option };
			IntPtr javaVM, e;
			int r = create (&javaVM, &e, &args);
			Marshal.FreeCoTaskMem (option.optionString);
			if (r != 0)
				throw new InvalidOperationException ($"JNI_CreateJavaVM failed with {r}.");
			return javaVM;
		}

		// libjvm.so of JAVA_HOME, else where Debian's openjdk-17 package puts its server VM.
		static string FindLibJvm ()
		{
			string arch = RuntimeInformation.ProcessArchitecture == Architecture.Arm64 ? "arm64" : "amd64";
			foreach (var home in new [] { Environment.GetEnvironmentVariable ("JAVA_HOME"), "/usr/lib/jvm/java-17-openjdk-" + arch }) {
				string path = string.IsNullOrEmpty (home) ? null : Path.Combine (home, "lib", "server", "libjvm.so");
				if (path != null && File.Exists (path))
					return path;
			}
			throw new DllNotFoundException ("libjvm.so not found: set JAVA_HOME or install openjdk-17-jdk-headless.");
		}

		static IntPtr* Functions (out IntPtr e)
		{
			e = Handle;
			return *(IntPtr**) e;
		}

		static T Checked<T> (T value)
		{
			ThrowPendingException ();
			return value;
		}

		internal static void ThrowPendingException ()
		{
			var fn = Functions (out var e);
			IntPtr pending = ((delegate* unmanaged<IntPtr, IntPtr>) fn [15]) (e);	// ExceptionOccurred
			if (pending == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) fn [17]) (e);	// ExceptionClear
			throw Java.Lang.Object.GetObject<Java.Lang.Throwable> (pending, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr Utf8 (string value) => Marshal.StringToCoTaskMemUTF8 (value);

		public static IntPtr FindClass (string classname)
		{
			var fn = Functions (out var e);
			IntPtr name = Utf8 (classname);
			try {
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) fn [6]) (e, name));
			} finally {
				Marshal.FreeCoTaskMem (name);
			}
		}

		internal static IntPtr GetSuperclass (IntPtr jclass)
		{
			var fn = Functions (out var e);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) fn [10]) (e, jclass);
		}

		internal static void Throw (IntPtr throwable)
		{
			var fn = Functions (out var e);
			((delegate* unmanaged<IntPtr, IntPtr, int>) fn [13]) (e, throwable);
		}

		internal static void ThrowNew (IntPtr jclass, string message)
		{
			var fn = Functions (out var e);
			IntPtr m = Utf8 (message);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) fn [14]) (e, jclass, m);
			Marshal.FreeCoTaskMem (m);
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			var fn = Functions (out var e);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) fn [21]) (e, jobject);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			var fn = Functions (out var e);
			((delegate* unmanaged<IntPtr, IntPtr, void>) fn [22]) (e, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return;
			var fn = Functions (out var e);
			((delegate* unmanaged<IntPtr, IntPtr, void>) fn [23]) (e, jobject);
		}

		internal static bool IsSameObject (IntPtr ref1, IntPtr ref2)
		{
			var fn = Functions (out var e);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) fn [24]) (e, ref1, ref2) != 0;
		}

		internal static IntPtr NewLocalRef (IntPtr jobject)
		{
			var fn = Functions (out var e);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) fn [25]) (e, jobject);
		}

		internal static IntPtr AllocObject (IntPtr jclass)
		{
			var fn = Functions (out var e);
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) fn [27]) (e, jclass));
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			var fn = Functions (out var e);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) fn [31]) (e, jobject);
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			var fn = Functions (out var e);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) fn [32]) (e, obj, clazz) != 0;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return GetMemberID (33, kls, name, signature);
		}

		internal static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return GetMemberID (113, kls, name, signature);
		}

		internal static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			return GetMemberID (144, kls, name, signature);
		}

		static IntPtr GetMemberID (int index, IntPtr kls, string name, string signature)
		{
			var fn = Functions (out var e);
			IntPtr n = Utf8 (name), s = Utf8 (signature);
			try {
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) fn [index]) (e, kls, n, s));
			} finally {
				Marshal.FreeCoTaskMem (n);
				Marshal.FreeCoTaskMem (s);
			}
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var fn = Functions (out var e);
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) fn [36]) (e, jobject, jmethod, parms));
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var fn = Functions (out var e);
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) fn [39]) (e, jobject, jmethod, parms)) != 0;
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var fn = Functions (out var e);
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) fn [51]) (e, jobject, jmethod, parms));
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var fn = Functions (out var e);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) fn [63]) (e, jobject, jmethod, parms);
			ThrowPendingException ();
		}

		internal static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var fn = Functions (out var e);
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) fn [66]) (e, jobject, jclass, jmethod, parms));
		}

		internal static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var fn = Functions (out var e);
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) fn [69]) (e, jobject, jclass, jmethod, parms)) != 0;
		}

		internal static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var fn = Functions (out var e);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) fn [93]) (e, jobject, jclass, jmethod, parms);
			ThrowPendingException ();
		}

		internal static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var fn = Functions (out var e);
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) fn [116]) (e, jclass, jmethod, parms));
		}

		internal static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var fn = Functions (out var e);
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) fn [119]) (e, jclass, jmethod, parms)) != 0;
		}

		internal static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var fn = Functions (out var e);
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) fn [131]) (e, jclass, jmethod, parms));
		}

		internal static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var fn = Functions (out var e);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) fn [143]) (e, jclass, jmethod, parms);
			ThrowPendingException ();
		}

		internal static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			var fn = Functions (out var e);
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) fn [145]) (e, jclass, jfieldID));
		}

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			var fn = Functions (out var e);
			fixed (char* chars = text)
				return Checked (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) fn [163]) (e, chars, text.Length));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var fn = Functions (out var e);
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) fn [164]) (e, value);
			var chars = new char [length];
			fixed (char* p = chars)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) fn [220]) (e, value, 0, length, p);	// GetStringRegion
			Release (value, transfer);
			return new string (chars);
		}

		internal static int GetArrayLength (IntPtr array)
		{
			var fn = Functions (out var e);
			return ((delegate* unmanaged<IntPtr, IntPtr, int>) fn [171]) (e, array);
		}

		internal static IntPtr GetObjectArrayElement (IntPtr array, int index)
		{
			var fn = Functions (out var e);
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) fn [173]) (e, array, index));
		}

		internal static void RegisterNative (IntPtr jclass, string name, string signature, IntPtr function)
		{
			var fn = Functions (out var e);
			var method = new JNINativeMethod { name = Utf8 (name), signature = Utf8 (signature), fnPtr = function };
			try {
				if (((delegate* unmanaged<IntPtr, IntPtr, JNINativeMethod*, int, int>) fn [215]) (e, jclass, &method, 1) != 0)
					ThrowPendingException ();
			} finally {
				Marshal.FreeCoTaskMem (method.name);
				Marshal.FreeCoTaskMem (method.signature);
			}
		}

		// Drops the reference that transfer hands over; DoNotTransfer leaves it with the caller.
		internal static void Release (IntPtr value, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (value);
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr kls = GetObjectClass (jobject);
			try {
				return Java.Lang.JavaPeers.GetClassName (kls).Replace ('/', '.');
			} finally {
				DeleteLocalRef (kls);
			}
		}

		// A new local reference to the value's Java object, for a result handed back to Java.
		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : NewLocalRef (value.Handle);
		}

		// Copies a Java object array into a managed array of element_type: strings, or wrappers of Java objects.
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			// Only arrays of Java objects are read here, with strings converted through GetString
			// and every other type through JavaPeers.GetObject. Xamarin.Android's GetArray also
			// converts primitive arrays.
			if (array_ptr == IntPtr.Zero)
				return null;
			var result = Array.CreateInstance (element_type, GetArrayLength (array_ptr));
			for (int i = 0; i < result.Length; i++) {
				IntPtr item = GetObjectArrayElement (array_ptr, i);
				result.SetValue (element_type == typeof (string)
						? GetString (item, JniHandleOwnership.TransferLocalRef)
						: Java.Lang.JavaPeers.GetObject (item, JniHandleOwnership.TransferLocalRef, element_type), i);
			}
			Release (array_ptr, transfer);
			return result;
		}
	}
}
