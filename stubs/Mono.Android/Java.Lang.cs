// Stand-in for the .NET for Android runtime (Mono.Android): the Java.Lang and Android.Content types that the
// binding uses.
using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IDisposable {
		// A managed object that implements [Register]ed Java interfaces gets a callable wrapper.
		public Object ()
		{
			string interfaces = string.Join (" ", GetType ().GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> ()?.Name).OfType<string> ());
			// A managed object with no [Register]ed interface keeps a zero Handle in this stub,
			// unlike Mono.Android, where every new Java.Lang.Object gets a Java peer.
			if (interfaces.Length > 0)
				SetHandle (CallableWrapper.Create (this, interfaces), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer) => SetHandle (handle, transfer);

		public IntPtr Handle { get; private set; }
		public virtual JniPeerMembers JniPeerMembers { get; } = new XAPeerMembers ("java/lang/Object", typeof (Object));
		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => Handle = JNIEnv.NewGlobalRef (value, transfer);

		public void Dispose () => Dispose (true);

		protected virtual void Dispose (bool disposing)
		{
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T?) GetObject (handle, transfer, typeof (T));

		// A callable wrapper's managed object; else an interface's invoker; else the most derived [Register]ed class.
		internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (CallableWrapper.PeerOf (handle) is object managed) {
				JNIEnv.DeleteRef (handle, transfer);
				return managed;
			}
			Type? peer = type.IsInterface ? type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()!.Connector!, true) : null;
			var registered = AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => a == typeof (Object).Assembly || a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android"))
				.SelectMany (a => a.GetTypes ()).Where (t => !t.IsInterface && type.IsAssignableFrom (t));
			for (IntPtr c = JNIEnv.GetObjectClass (handle); peer == null && c != IntPtr.Zero; c = JNIEnv.GetSuperclass (c)) {
				string name = JNIEnv.GetClassName (c).Replace ('.', '/');
				peer = registered.FirstOrDefault (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == name);
			}
			var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions;
			return Activator.CreateInstance (peer ?? throw new InvalidCastException ($"{JNIEnv.GetClassNameFromInstance (handle)} is no {type}"), flags, null, new object [] { handle, transfer }, null);
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public class Throwable (IntPtr handle, JniHandleOwnership transfer) : System.Exception, IJavaObject {
		public IntPtr Handle { get; private set; } = JNIEnv.NewGlobalRef (handle, transfer);
		public virtual JniPeerMembers JniPeerMembers { get; } = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => Handle = JNIEnv.NewGlobalRef (value, transfer);

		public override unsafe string Message
			=> JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef) ?? "";
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public class Exception (IntPtr handle, JniHandleOwnership transfer) : Throwable (handle, transfer) {
	}

	[Register ("java/lang/Class", DoNotGenerateAcw=true)]
	public sealed class Class (IntPtr handle, JniHandleOwnership transfer) : Object (handle, transfer) {
		public string Name => JNIEnv.GetClassName (Handle);
	}
}

namespace Java.Lang.Annotation {
	public interface IAnnotation : IJavaObject, IDisposable {
		Class AnnotationType ();
		bool Equals (Java.Lang.Object? obj);
		int GetHashCode ();
		string ToString ();
	}
}

namespace Android.Content {
	[Register ("android/content/Intent", DoNotGenerateAcw=true)]
	public class Intent : Java.Lang.Object {
		protected Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
