// Stand-in for the .NET for Android runtime (Mono.Android): the Java.Interop members that the binding uses.
using System;
using Android.Runtime;

namespace Java.Interop {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string [] TypeParameters { get; }
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	// Laid out as a JValue, so that an argument array passes to JNI as it is.
	public readonly struct JniArgumentValue {
		readonly IntPtr l;

		public JniArgumentValue (IntPtr value)
		{
			l = value;
		}
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (JniPeerType);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
	}

	public sealed class JniType {
		readonly string name;
		IntPtr? class_ref;

		public JniType (string name)
		{
			this.name = name;
		}

		public JniObjectReference PeerReference => new JniObjectReference (class_ref ??= JNIEnv.FindClass (name));
	}

	public sealed unsafe class JniInstanceMethods {
		readonly JniType type;

		internal JniInstanceMethods (JniType type)
		{
			this.type = type;
		}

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
