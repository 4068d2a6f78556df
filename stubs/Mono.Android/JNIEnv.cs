// Stand-in for the .NET for Android runtime's JNIEnv: the same members, over a desktop Java VM (OpenJDK's
// libjvm.so) that the first use creates in this process through the JNI invocation API.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Android.Runtime {
	public static unsafe class JNIEnv {
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;

		// A JNIEnv pointer is per thread: each new thread is attached to the VM.
		internal static IntPtr Env {
			get {
				if (env == IntPtr.Zero) {
					// The lock lets only one thread run Start, as JNI_CreateJavaVM allows a single
					// VM per process; in .NET for Android the runtime creates the VM, not JNIEnv.
					lock (typeof (JNIEnv))
						if (vm == IntPtr.Zero)
							Start ();
					IntPtr e;
					if (env == IntPtr.Zero && ((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [4]) (vm, &e, IntPtr.Zero) == 0)
						env = e;
				}
				return env;
			}
		}

		static void Start ()
		{
			string? home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (home == null) {
				string java = Environment.GetEnvironmentVariable ("PATH")!.Split (':').Select (d => Path.Combine (d, "java")).First (File.Exists);
				home = Path.GetDirectoryName (Path.GetDirectoryName (File.ResolveLinkTarget (java, true)?.FullName ?? java))!;
			}
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, long*, int>) NativeLibrary.GetExport (NativeLibrary.Load (Path.Combine (home, "lib/server/libjvm.so")), "JNI_CreateJavaVM");
			string classPath = typeof (JNIEnv).Assembly.GetCustomAttributes<AssemblyMetadataAttribute> ().First (a => a.Key == "JavaClassPath").Value!;
			IntPtr* option = stackalloc IntPtr [2] { Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + classPath), IntPtr.Zero };
			// JavaVMInitArgs: JNI 1.8, one option, the options.
			long* args = stackalloc long [3] { 0x10008 | 1L << 32, (long) option, 0 };
			IntPtr v, e;
			if (create (&v, &e, args) != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed with " + home);
			env = e;
			vm = v;
		}

		internal static IntPtr Fn (int index) => (*(IntPtr**) Env) [index];

		internal static byte [] Utf8 (string s) => Encoding.UTF8.GetBytes (s + "\0");

		// A Java exception left pending is cleared and thrown as its managed peer.
		static T Check<T> (T result)
		{
			if (((delegate* unmanaged<IntPtr, byte>) Fn (228)) (Env) != 0) {
				IntPtr e = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (15)) (Env);
				((delegate* unmanaged<IntPtr, void>) Fn (17)) (Env);
				throw Java.Lang.Object.GetObject<Java.Lang.Throwable> (e, JniHandleOwnership.TransferLocalRef)!;
			}
			return result;
		}

		// JNI function fn; a jboolean, jint or jlong result comes back in a reference's register.
		internal static IntPtr Invoke (int fn, IntPtr a)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (fn)) (Env, a));

		internal static IntPtr Invoke (int fn, IntPtr a, IntPtr b)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (fn)) (Env, a, b));

		internal static IntPtr Invoke (int fn, IntPtr a, IntPtr b, JValue* parms)
			=> Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (fn)) (Env, a, b, parms));

		public static IntPtr FindClass (string classname)
		{
			fixed (byte* n = Utf8 (classname.Replace ('.', '/')))
				return NewGlobalRef (Invoke (6, (IntPtr) n), JniHandleOwnership.TransferLocalRef);
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => MethodID (33, kls, name, signature);

		internal static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => MethodID (113, kls, name, signature);

		static IntPtr MethodID (int fn, IntPtr kls, string name, string signature)
		{
			fixed (byte* n = Utf8 (name), s = Utf8 (signature))
				return Check (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Fn (fn)) (Env, kls, n, s));
		}

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke (30, jclass, jmethod, parms);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => Invoke (36, jobject, jmethod, parms);

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => (byte) Invoke (39, jobject, jmethod, parms) != 0;

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => (int) Invoke (51, jobject, jmethod, parms);

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => Invoke (63, jobject, jmethod, parms);

		public static IntPtr NewGlobalRef (IntPtr jobject) => Invoke (21, jobject);

		internal static IntPtr NewGlobalRef (IntPtr jobject, JniHandleOwnership transfer)
		{
			IntPtr global = NewGlobalRef (jobject);
			DeleteRef (jobject, transfer);
			return global;
		}

		public static void DeleteGlobalRef (IntPtr jobject) => Invoke (22, jobject);

		public static void DeleteLocalRef (IntPtr jobject) => Invoke (23, jobject);

		internal static void DeleteRef (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Invoke (transfer == JniHandleOwnership.TransferLocalRef ? 23 : 22, handle);
		}

		public static bool IsSameObject (IntPtr ref1, IntPtr ref2) => (byte) Invoke (24, ref1, ref2) != 0;

		public static IntPtr GetObjectClass (IntPtr jobject) => Invoke (31, jobject);

		internal static IntPtr GetSuperclass (IntPtr jclass) => Invoke (10, jclass);

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => (byte) Invoke (32, obj, clazz) != 0;

		public static string GetClassNameFromInstance (IntPtr jobject) => GetClassName (GetObjectClass (jobject)).Replace ('.', '/');

		internal static string GetClassName (IntPtr jclass)
			=> GetString (CallObjectMethod (jclass, GetMethodID (GetObjectClass (jclass), "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef)!;

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : Invoke (25, value.Handle);

		public static IntPtr NewString (string? text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* p = text)
				return Invoke (163, (IntPtr) p, text.Length);
		}

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var chars = new char [(int) Invoke (164, value)];
			fixed (char* p = chars)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn (220)) (Env, value, 0, chars.Length, p);
			DeleteRef (value, transfer);
			return new string (chars);
		}
	}
}
