// Stand-in for the Java callable wrapper of a managed object: a Java proxy (stubs/java/mono/android) whose calls
// come back through one native method and go on through the [Register] connector to the invoker's handler.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime {
	static unsafe class CallableWrapper {
		static readonly IntPtr class_ref = JNIEnv.FindClass ("mono/android/CallableWrapper");
		static readonly IntPtr create = JNIEnv.GetStaticMethodID (class_ref, "create", "(JLjava/lang/String;)Ljava/lang/Object;");
		static readonly IntPtr peer_of = JNIEnv.GetStaticMethodID (class_ref, "peerOf", "(Ljava/lang/Object;)J");
		static readonly IntPtr boolean_class = JNIEnv.FindClass ("java/lang/Boolean");
		static readonly IntPtr value_of = JNIEnv.GetStaticMethodID (boolean_class, "valueOf", "(Z)Ljava/lang/Boolean;");
		static readonly IntPtr runtime_exception = JNIEnv.FindClass ("java/lang/RuntimeException");

		static CallableWrapper ()
		{
			fixed (byte* name = JNIEnv.Utf8 ("call"), signature = JNIEnv.Utf8 ("(JLjava/lang/String;Ljava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)Ljava/lang/Object;")) {
				IntPtr* method = stackalloc IntPtr [3] { (IntPtr) name, (IntPtr) signature, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) &Call };
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) JNIEnv.Fn (215)) (JNIEnv.Env, class_ref, method, 1);
			}
		}

		internal static IntPtr Create (object peer, string interfaces)
		{
			JValue* args = stackalloc JValue [2] { new JValue (GCHandle.ToIntPtr (GCHandle.Alloc (peer))), new JValue (JNIEnv.NewString (interfaces)) };
			return JNIEnv.Invoke (116, class_ref, create, args);
		}

		internal static object? PeerOf (IntPtr handle)
		{
			JValue arg = new JValue (handle);
			IntPtr peer = JNIEnv.Invoke (134, class_ref, peer_of, &arg);
			return peer == IntPtr.Zero ? null : GCHandle.FromIntPtr (peer).Target;
		}

		// Java called the method `name` of the interface `type`: its [Register] connector names the handler to call.
		[UnmanagedCallersOnly]
		static IntPtr Call (IntPtr jnienv, IntPtr klass, long peer, IntPtr type, IntPtr name, IntPtr proxy, IntPtr args)
		{
			try {
				string typeName = JNIEnv.GetString (type, JniHandleOwnership.DoNotTransfer)!.Replace ('.', '/');
				string methodName = JNIEnv.GetString (name, JniHandleOwnership.DoNotTransfer)!;
				MethodInfo method = GCHandle.FromIntPtr ((IntPtr) peer).Target!.GetType ().GetInterfaces ()
					.Where (i => i.GetCustomAttribute<RegisterAttribute> ()?.Name == typeName)
					.SelectMany (i => i.GetMethods ())
					.First (m => m.GetCustomAttribute<RegisterAttribute> ()?.Name == methodName);
				string [] connector = method.GetCustomAttribute<RegisterAttribute> ()!.Connector!.Split (':');
				var handler = (Delegate) Type.GetType (connector [1], true)!.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke (null, null)!;
				ParameterInfo [] parameters = handler.GetType ().GetMethod ("Invoke")!.GetParameters ();
				var values = new object [parameters.Length];
				values [0] = jnienv;
				values [1] = proxy;
				for (int i = 2; i < values.Length; i++) {
					IntPtr arg = JNIEnv.Invoke (173, args, i - 2);
					Type p = parameters [i].ParameterType;
					// Only int and bool parameters are unboxed here, from their Integer or Boolean
					// objects; any other primitive type reaches the handler as an object
					// reference. In .NET for Android's callable wrappers, by contrast, the native
					// methods take every primitive type directly.
					values [i] = p == typeof (int) ? JNIEnv.CallIntMethod (arg, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (arg), "intValue", "()I"))
						: p == typeof (bool) ? JNIEnv.CallBooleanMethod (arg, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (arg), "booleanValue", "()Z"))
						: arg;
				}
				object? result = handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, values, null);
				if (result is bool b) {
					JValue value = new JValue (b);
					return JNIEnv.Invoke (116, boolean_class, value_of, &value);
				}
				return result as IntPtr? ?? IntPtr.Zero;
			} catch (Exception e) {
				fixed (byte* message = JNIEnv.Utf8 (e.ToString ()))
					((delegate* unmanaged<IntPtr, IntPtr, byte*, int>) JNIEnv.Fn (14)) (jnienv, runtime_exception, message);
				return IntPtr.Zero;
			}
		}
	}
}
