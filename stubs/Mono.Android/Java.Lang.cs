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
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JNIEnv.NewGlobalRef (value);
			JNIEnv.DeleteRef (value, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T?) GetObject (handle, transfer, typeof (T));
		}

		// An interface is wrapped in the invoker that its [Register] names; a class in the most derived
		// [Register]ed class of the Java object's class that is a type.
		internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			Type? peer = type.IsInterface ? type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()!.Connector!, true) : null;
			for (IntPtr c = JNIEnv.GetObjectClass (handle); peer == null && c != IntPtr.Zero; c = JNIEnv.GetSuperclass (c)) {
				string name = JNIEnv.GetClassName (c).Replace ('.', '/');
				peer = Registered ().FirstOrDefault (t => !t.IsInterface && type.IsAssignableFrom (t) && t.GetCustomAttribute<RegisterAttribute> (false)?.Name == name);
			}
			if (peer == null)
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type '{type}'.");
			var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions;
			return Activator.CreateInstance (peer, flags, null, new object [] { handle, transfer }, null);
		}

		static System.Collections.Generic.IEnumerable<Type> Registered ()
			=> AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => a == typeof (Object).Assembly || a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android"))
				.SelectMany (a => a.GetTypes ());
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public class Throwable : System.Exception, IJavaObject {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JNIEnv.NewGlobalRef (value);
			JNIEnv.DeleteRef (value, transfer);
		}

		public override unsafe string Message
			=> JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef) ?? "";
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public class Exception : Throwable {
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw=true)]
	public sealed class Class : Object {
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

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
