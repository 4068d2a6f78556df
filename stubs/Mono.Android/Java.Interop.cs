// Stand-in for the .NET for Android runtime (Mono.Android): the Java.Interop types that the binding uses.
using System;
using Android.Runtime;

namespace Java.Interop {
	public sealed class JavaTypeParametersAttribute (string [] typeParameters) : Attribute {
	}

	public readonly struct JniObjectReference (IntPtr handle) {
		public IntPtr Handle { get; } = handle;
	}

	// Laid out as a JValue, so that an argument array passes to JNI as it is.
	public readonly struct JniArgumentValue (IntPtr value) {
		readonly IntPtr l = value;
	}

	public class JniPeerMembers (string jniPeerTypeName, Type managedPeerType) {
		public JniType JniPeerType { get; } = new JniType (jniPeerTypeName);
		public Type ManagedPeerType { get; } = managedPeerType;
		public JniInstanceMethods InstanceMethods => new JniInstanceMethods (JniPeerType);
	}

	public sealed class JniType (string name) {
		IntPtr? class_ref;

		public JniObjectReference PeerReference => new JniObjectReference (class_ref ??= JNIEnv.FindClass (name));
	}

	public sealed unsafe class JniInstanceMethods (JniType type) {
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			IntPtr c = type.PeerReference.Handle;
			return new JniObjectReference (JNIEnv.NewObject (c, JNIEnv.GetMethodID (c, "<init>", constructorSignature), (JValue*) parameters));
		}

		// NewObject has run the constructor already.
		public void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
		{
		}

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			int dot = encodedMember.IndexOf ('.');
			IntPtr id = JNIEnv.GetMethodID (type.PeerReference.Handle, encodedMember [..dot], encodedMember [(dot + 1)..]);
			return new JniObjectReference (JNIEnv.CallObjectMethod (self.Handle, id, (JValue*) parameters));
		}
	}
}
