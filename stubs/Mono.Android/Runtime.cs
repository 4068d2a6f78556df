// Stand-in for the .NET for Android runtime (Mono.Android): the Android.Runtime types that the binding uses.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {
	public sealed class RegisterAttribute (string name) : Attribute {
		public RegisterAttribute (string name, string signature, string connector) : this (name) => Connector = connector;

		public string Name { get; } = name;
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public sealed class AnnotationAttribute (string javaName) : Attribute {
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) => z = value;
		public JValue (int value) => i = value;
		public JValue (IntPtr value) => l = value;
		public JValue (IJavaObject? value) => l = value?.Handle ?? IntPtr.Zero;
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged, where Mono.Android wraps it so that a managed exception
		/// is caught at the Java boundary.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : global::Java.Interop.JniPeerMembers (jniPeerTypeName, managedPeerType) {
	}
}
