// Stand-in for the peer management of Xamarin.Android (Mono.Android is served by no registry).
// - The peer map: each Java object has at most one managed peer, found by identity hash and IsSameObject.
// - Wrapping: a Java object gets the most derived [Register]ed managed type of its class or a superclass
//   (for an interface wanted and no bound class, the Invoker that the interface's [Register] names).
// - The managed-to-Java bridge that replaces the build's Java callable wrappers: a managed class implementing
//   bound interfaces gets a java.lang.reflect.Proxy peer (stubs/java/mono/android/ManagedPeerHandler.java)
//   whose calls reach InvokeManaged, which runs the n_ handler that the interface method's [Register] names.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	static unsafe class JavaPeers {

		static readonly Dictionary<int, List<WeakReference<IJavaPeerable>>> peers = new Dictionary<int, List<WeakReference<IJavaPeerable>>> ();
		static readonly Dictionary<string, Type> registered = new Dictionary<string, Type> ();
		static readonly ConcurrentDictionary<(string, Type), Type> wrapperTypes = new ConcurrentDictionary<(string, Type), Type> ();
		static readonly ConcurrentDictionary<Type, string> proxyInterfaces = new ConcurrentDictionary<Type, string> ();
		static readonly ConcurrentDictionary<(Type, string), Delegate> handlers = new ConcurrentDictionary<(Type, string), Delegate> ();
		static readonly JniPeerMembers system = new XAPeerMembers ("java/lang/System", typeof (object));
		static readonly JniPeerMembers javaClass = new XAPeerMembers ("java/lang/Class", typeof (object));
		static readonly Lazy<JniPeerMembers> handler = new Lazy<JniPeerMembers> (RegisterHandler);
		static IntPtr getName, identityHashCode;
		static int scannedAssemblies;

		internal static string JniName (Type type)
		{
			return type.GetCustomAttribute<RegisterAttribute> (false)?.Name;
		}

		internal static string GetClassName (IntPtr kls)
		{
			if (getName == IntPtr.Zero)
				getName = JNIEnv.GetMethodID (javaClass.JniPeerType.PeerReference.Handle, "getName", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (kls, getName, null), JniHandleOwnership.TransferLocalRef).Replace ('.', '/');
		}

		static int IdentityHash (IntPtr value)
		{
			IntPtr kls = system.JniPeerType.PeerReference.Handle;
			if (identityHashCode == IntPtr.Zero)
				identityHashCode = JNIEnv.GetStaticMethodID (kls, "identityHashCode", "(Ljava/lang/Object;)I");
			var arg = new JValue (value);
			return JNIEnv.CallStaticIntMethod (kls, identityHashCode, &arg);
		}

		// The peer's reference as it stands, without giving a managed implementation its Java peer.
		static IntPtr Raw (IJavaPeerable peer)
		{
			return peer is Object o ? o.handle : peer.PeerReference.Handle;
		}

		// Takes a global reference for the peer (dropping the one that transfer hands over) and maps it,
		// unless the Java object already has a live peer.
		internal static IntPtr Bind (IJavaPeerable peer, IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return IntPtr.Zero;
			IntPtr global = JNIEnv.NewGlobalRef (value);
			JNIEnv.Release (value, transfer);
			int hash = IdentityHash (global);
			lock (peers) {
				if (!peers.TryGetValue (hash, out var list))
					peers.Add (hash, list = new List<WeakReference<IJavaPeerable>> ());
				list.RemoveAll (w => !w.TryGetTarget (out _));
				if (!list.Any (w => w.TryGetTarget (out var p) && Raw (p) != IntPtr.Zero && JNIEnv.IsSameObject (Raw (p), global)))
					list.Add (new WeakReference<IJavaPeerable> (peer));
			}
			return global;
		}

		internal static void Unbind (IJavaPeerable peer, IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (peers) {
				if (peers.TryGetValue (IdentityHash (handle), out var list))
					list.RemoveAll (w => !w.TryGetTarget (out var p) || p == peer);
			}
			JNIEnv.DeleteGlobalRef (handle);
		}

		static IJavaPeerable Find (IntPtr value)
		{
			int hash = IdentityHash (value);
			lock (peers) {
				if (peers.TryGetValue (hash, out var list))
					foreach (var w in list)
						if (w.TryGetTarget (out var p) && Raw (p) != IntPtr.Zero && JNIEnv.IsSameObject (Raw (p), value))
							return p;
			}
			return null;
		}

		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = Find (handle);
			if (type.IsInstanceOfType (peer)) {
				JNIEnv.Release (handle, transfer);
				return peer;
			}
			try {
				return Activator.CreateInstance (WrapperType (handle, type), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static Type WrapperType (IntPtr handle, Type type)
		{
			IntPtr kls = JNIEnv.GetObjectClass (handle);
			try {
				return wrapperTypes.GetOrAdd ((GetClassName (kls), type), _ => {
					for (IntPtr c = JNIEnv.NewLocalRef (kls), super; c != IntPtr.Zero; c = super) {
						var bound = Registered (GetClassName (c));
						super = JNIEnv.GetSuperclass (c);
						JNIEnv.DeleteLocalRef (c);
						if (bound != null && !bound.IsAbstract && type.IsAssignableFrom (bound)) {
							JNIEnv.DeleteLocalRef (super);
							return bound;
						}
					}
					return type.IsInterface
						? type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> (false).Connector.Replace ('/', '+'), true)
						: type;
				});
			} finally {
				JNIEnv.DeleteLocalRef (kls);
			}
		}

		// The class bound to a Java class name, from the assemblies that use this runtime. An Invoker, which
		// carries its interface's name, is left out.
		static Type Registered (string jniName)
		{
			lock (registered) {
				var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
				if (assemblies.Length != scannedAssemblies) {
					scannedAssemblies = assemblies.Length;
					var runtime = typeof (JavaPeers).Assembly;
					foreach (var a in assemblies.Where (a => a == runtime || a.GetReferencedAssemblies ().Any (n => n.Name == runtime.GetName ().Name))) {
						Type [] types;
						try {
							types = a.GetTypes ();
						} catch (ReflectionTypeLoadException e) {
							types = e.Types.Where (t => t != null).ToArray ();
						}
						foreach (var t in types) {
							string name = t.IsClass ? JniName (t) : null;
							if (name != null && !t.GetInterfaces ().Any (i => JniName (i) == name))
								registered.TryAdd (name, t);
						}
					}
				}
				return registered.TryGetValue (jniName, out var type) ? type : null;
			}
		}

		// A new Java peer for a managed object whose nearest bound class is java.lang.Object: a proxy of the
		// [Register]ed interfaces it implements. Binding types get none (IntPtr.Zero).
		internal static IntPtr NewManagedPeer (Object managed)
		{
			string interfaces = proxyInterfaces.GetOrAdd (managed.GetType (), t => {
				var bound = t;
				while (JniName (bound) == null)
					bound = bound.BaseType;
				return bound != typeof (Object) ? null : string.Join (",", t.GetInterfaces ().Select (JniName).Where (n => n != null).Select (n => n.Replace ('/', '.')));
			});
			if (interfaces == null)
				return IntPtr.Zero;
			IntPtr names = JNIEnv.NewString (interfaces);
			try {
				var args = stackalloc JniArgumentValue [2];
				// The handle is never freed: Java may call the implementation for as long as it holds the proxy.
				args [0] = new JniArgumentValue ((long) GCHandle.ToIntPtr (GCHandle.Alloc (managed)));
				args [1] = new JniArgumentValue (names);
				return handler.Value.StaticMethods.InvokeObjectMethod ("newPeer.(JLjava/lang/String;)Ljava/lang/Object;", args).Handle;
			} finally {
				JNIEnv.DeleteLocalRef (names);
			}
		}

		static JniPeerMembers RegisterHandler ()
		{
			var members = new XAPeerMembers ("mono/android/ManagedPeerHandler", typeof (object));
			JNIEnv.RegisterNative (members.JniPeerType.PeerReference.Handle, "invokeManaged",
					"(JLjava/lang/Object;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/Object;",
					(IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) &InvokeManaged);
			return members;
		}

		// Java called method name+signature on the proxy of a managed object: run its n_ handler with
		// (jnienv, proxy, arguments) and box the result. A .NET exception is raised in Java instead.
		[UnmanagedCallersOnly]
		static IntPtr InvokeManaged (IntPtr jnienv, IntPtr klass, long peer, IntPtr proxy, IntPtr name, IntPtr signature, IntPtr args)
		{
			try {
				var target = GCHandle.FromIntPtr ((IntPtr) peer).Target;
				string sig = JNIEnv.GetString (signature, JniHandleOwnership.DoNotTransfer);
				var n = Handler (target.GetType (), JNIEnv.GetString (name, JniHandleOwnership.DoNotTransfer), sig);
				var parameters = n.Method.GetParameters ();
				var values = new object [parameters.Length];
				values [0] = jnienv;
				values [1] = proxy;
				for (int i = 2; i < values.Length; i++)
					values [i] = FromJava (JNIEnv.GetObjectArrayElement (args, i - 2), parameters [i].ParameterType);
				return ToJava (n.DynamicInvoke (values), sig [sig.IndexOf (')') + 1]);
			} catch (System.Exception e) {
				if (e is TargetInvocationException && e.InnerException != null)
					e = e.InnerException;
				if (e is Throwable t && t.Handle != IntPtr.Zero) {
					JNIEnv.Throw (t.Handle);
				} else {
					IntPtr kls = JNIEnv.FindClass ("java/lang/RuntimeException");
					JNIEnv.ThrowNew (kls, e.GetType ().FullName + ": " + e.Message);
					JNIEnv.DeleteLocalRef (kls);
				}
				return IntPtr.Zero;
			}
		}

		static Delegate Handler (Type type, string name, string signature)
		{
			return handlers.GetOrAdd ((type, name + signature), _ => {
				foreach (var method in type.GetInterfaces ().SelectMany (i => i.GetMethods ())) {
					var r = method.GetCustomAttribute<RegisterAttribute> ();
					if (r == null || r.Name != name || r.Signature != signature)
						continue;
					int colon = r.Connector.IndexOf (':');
					var declaring = Type.GetType (r.Connector.Substring (colon + 1).Replace ('/', '+'), true);
					return (Delegate) declaring.GetMethod (r.Connector.Substring (0, colon), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
				}
				throw new MissingMethodException (type.FullName, name + signature);
			});
		}

		static object FromJava (IntPtr value, Type type)
		{
			if (type == typeof (IntPtr))
				return value;
			IntPtr kls = JNIEnv.GetObjectClass (value);
			try {
				if (type == typeof (bool))
					return JNIEnv.CallBooleanMethod (value, JNIEnv.GetMethodID (kls, "booleanValue", "()Z"), null);
				if (type == typeof (int))
					return JNIEnv.CallIntMethod (value, JNIEnv.GetMethodID (kls, "intValue", "()I"), null);
				throw new NotSupportedException (type.FullName);
			} finally {
				JNIEnv.DeleteLocalRef (kls);
			}
		}

		static IntPtr ToJava (object result, char type)
		{
			switch (type) {
			case 'V':
				return IntPtr.Zero;
			case 'Z':
				return Box ("java/lang/Boolean", "(Z)Ljava/lang/Boolean;", new JValue ((bool) result));
			case 'I':
				return Box ("java/lang/Integer", "(I)Ljava/lang/Integer;", new JValue ((int) result));
			default:
				return (IntPtr) result;
			}
		}

		static IntPtr Box (string boxType, string signature, JValue value)
		{
			IntPtr kls = JNIEnv.FindClass (boxType);
			try {
				return JNIEnv.CallStaticObjectMethod (kls, JNIEnv.GetStaticMethodID (kls, "valueOf", signature), &value);
			} finally {
				JNIEnv.DeleteLocalRef (kls);
			}
		}
	}
}
