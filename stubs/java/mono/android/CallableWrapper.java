// Stand-in for the Java callable wrapper of a managed object: a proxy whose calls go to one native method.
package mono.android;

import java.lang.reflect.*;

final class CallableWrapper implements InvocationHandler {
	final long peer;

	CallableWrapper (long peer) { this.peer = peer; }

	static Object create (long peer, String interfaces) throws ClassNotFoundException {
		String [] names = interfaces.split (" ");
		Class<?> [] types = new Class<?> [names.length];
		for (int i = 0; i < names.length; i++)
			types [i] = Class.forName (names [i].replace ('/', '.'));
		return Proxy.newProxyInstance (CallableWrapper.class.getClassLoader (), types, new CallableWrapper (peer));
	}

	static long peerOf (Object o) {
		return Proxy.isProxyClass (o.getClass ()) && Proxy.getInvocationHandler (o) instanceof CallableWrapper w ? w.peer : 0;
	}

	public Object invoke (Object proxy, Method method, Object [] args) {
		return call (peer, method.getDeclaringClass ().getName (), method.getName (), proxy, args);
	}

	static native Object call (long peer, String type, String name, Object proxy, Object [] args);
}
