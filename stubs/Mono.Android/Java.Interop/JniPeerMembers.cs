// Stand-in for the Java.Interop types that the bindings use (Mono.Android is served by no registry). A
// member is named "name.signature", as in the bindings' __id strings, and its JNI id is cached per table.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string [] TypeParameters { get; }
	}

	/// <summary>
	/// Holds only the handle, unlike Java.Interop's JniObjectReference, which also records whether
	/// the reference is local, global or weak global.
	/// </summary>
	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// Only bool, int, long and IntPtr arguments can be built in this stub; Java.Interop's
	/// JniArgumentValue also has constructors for the other JNI primitive types and for object
	/// references and peers.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
	}

	public sealed class JniType {
		internal JniType (string name)
		{
			IntPtr local = JNIEnv.FindClass (name);
			PeerReference = new JniObjectReference (JNIEnv.NewGlobalRef (local));
			JNIEnv.DeleteLocalRef (local);
		}

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		readonly string jniPeerTypeName;
		JniType jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		// The Java class is looked up on first use, so that a binding's static table starts no JVM.
		public JniType JniPeerType {
			get {
				if (jniPeerType == null)
					jniPeerType = new JniType (jniPeerTypeName);
				return jniPeerType;
			}
		}

		internal IntPtr Class => JniPeerType.PeerReference.Handle;

		internal static IntPtr GetId (ConcurrentDictionary<string, IntPtr> cache, string encodedMember, Func<string, string, IntPtr> lookup)
		{
			return cache.GetOrAdd (encodedMember, m => {
				int dot = m.IndexOf ('.');
				return lookup (m.Substring (0, dot), m.Substring (dot + 1));
			});
		}
	}

	/// <summary>
	/// Only a few return types are covered here and there are no InvokeNonvirtual methods;
	/// Java.Interop's JniInstanceMethods has all of them for each JNI return type.
	/// </summary>
	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;
		readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		IntPtr Id (string encodedMember) => JniPeerMembers.GetId (ids, encodedMember, (n, s) => JNIEnv.GetMethodID (members.Class, n, s));

		// Only allocates the Java object; FinishCreateInstance runs its constructor once the peer holds it.
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JNIEnv.AllocObject (members.Class));
		}

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			JNIEnv.CallNonvirtualVoidMethod (self.PeerReference.Handle, members.Class, Id ("<init>." + constructorSignature), (JValue*) parameters);
		}

		// A call is virtual when self is exactly the declaring binding type. Otherwise (a managed subclass, or
		// a wrapper of a Java subclass) it is nonvirtual on the Java class that self's own binding names, so
		// that a managed override calling its base reaches Java instead of itself.
		bool Virtual (IJavaPeerable self, out IntPtr kls, out IntPtr id, string encodedMember)
		{
			var own = self.JniPeerMembers;
			bool isVirtual = self.GetType () == members.ManagedPeerType;
			var table = isVirtual ? this : own.InstanceMethods;
			kls = isVirtual ? IntPtr.Zero : own.Class;
			id = table.Id (encodedMember);
			return isVirtual;
		}

		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			IntPtr o = self.PeerReference.Handle;
			return Virtual (self, out var kls, out var id, encodedMember)
				? JNIEnv.CallBooleanMethod (o, id, (JValue*) parameters)
				: JNIEnv.CallNonvirtualBooleanMethod (o, kls, id, (JValue*) parameters);
		}

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			IntPtr o = self.PeerReference.Handle;
			return new JniObjectReference (Virtual (self, out var kls, out var id, encodedMember)
				? JNIEnv.CallObjectMethod (o, id, (JValue*) parameters)
				: JNIEnv.CallNonvirtualObjectMethod (o, kls, id, (JValue*) parameters));
		}

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			IntPtr o = self.PeerReference.Handle;
			if (Virtual (self, out var kls, out var id, encodedMember))
				JNIEnv.CallVoidMethod (o, id, (JValue*) parameters);
			else
				JNIEnv.CallNonvirtualVoidMethod (o, kls, id, (JValue*) parameters);
		}

		public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			return JNIEnv.CallIntMethod (self.PeerReference.Handle, Id (encodedMember), (JValue*) parameters);
		}

		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JNIEnv.CallObjectMethod (self.PeerReference.Handle, Id (encodedMember), (JValue*) parameters));
		}

		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			JNIEnv.CallVoidMethod (self.PeerReference.Handle, Id (encodedMember), (JValue*) parameters);
		}
	}

	/// <summary>
	/// Only boolean, object and void static calls exist in this stub; Java.Interop's
	/// JniStaticMethods covers every JNI return type.
	/// </summary>
	public sealed unsafe class JniStaticMethods {
		readonly JniPeerMembers members;
		readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		IntPtr Id (string encodedMember) => JniPeerMembers.GetId (ids, encodedMember, (n, s) => JNIEnv.GetStaticMethodID (members.Class, n, s));

		public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters)
		{
			return JNIEnv.CallStaticBooleanMethod (members.Class, Id (encodedMember), (JValue*) parameters);
		}

		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JNIEnv.CallStaticObjectMethod (members.Class, Id (encodedMember), (JValue*) parameters));
		}

		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
		{
			JNIEnv.CallStaticVoidMethod (members.Class, Id (encodedMember), (JValue*) parameters);
		}
	}

	/// <summary>
	/// Only object-typed static fields can be read here and none can be written; Java.Interop's
	/// JniStaticFields has getters and setters for each JNI type.
	/// </summary>
	public sealed class JniStaticFields {
		readonly JniPeerMembers members;
		readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference GetObjectValue (string encodedMember)
		{
			IntPtr id = JniPeerMembers.GetId (ids, encodedMember, (n, s) => JNIEnv.GetStaticFieldID (members.Class, n, s));
			return new JniObjectReference (JNIEnv.GetStaticObjectField (members.Class, id));
		}
	}
}
