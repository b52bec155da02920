// Stand-in for the Java callable wrappers that the Xamarin.Android build generates for managed classes:
// the Java peer of a managed implementation of bound interfaces is a proxy whose calls go to invokeManaged,
// a native method that the .NET runtime stand-in (stubs/Mono.Android) registers.
package mono.android;

import java.lang.invoke.MethodType;
import java.lang.reflect.InvocationHandler;
import java.lang.reflect.Method;
import java.lang.reflect.Proxy;

public final class ManagedPeerHandler implements InvocationHandler {
	private final long peer;

	private ManagedPeerHandler (long peer) { this.peer = peer; }

	// interfaces: the binary names of the interfaces, comma-separated.
	public static Object newPeer (long peer, String interfaces) throws ClassNotFoundException
	{
		String[] names = interfaces.isEmpty () ? new String [0] : interfaces.split (",");
		Class<?>[] types = new Class<?> [names.length];
		for (int i = 0; i < names.length; i++)
			types [i] = Class.forName (names [i]);
		return Proxy.newProxyInstance (ManagedPeerHandler.class.getClassLoader (), types, new ManagedPeerHandler (peer));
	}

	@Override
	public Object invoke (Object proxy, Method method, Object[] args) throws Throwable
	{
		if (method.getDeclaringClass () == Object.class)
			return method.getName ().equals ("equals") ? proxy == args [0] : method.invoke (this, args);
		String signature = MethodType.methodType (method.getReturnType (), method.getParameterTypes ()).toMethodDescriptorString ();
		return invokeManaged (peer, proxy, method.getName (), signature, args == null ? new Object [0] : args);
	}

	private static native Object invokeManaged (long peer, Object proxy, String name, String signature, Object[] args);
}
