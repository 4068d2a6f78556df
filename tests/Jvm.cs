using System;
using Android.Runtime;

namespace Braintree.Tests {
	// Plays the Java library's part: Java objects made through JNI, as Java code would make them.
	static unsafe class Jvm {
		public static IntPtr New (string className, string signature = "()V", params JValue [] args)
		{
			IntPtr c = JNIEnv.FindClass (className);
			fixed (JValue* a = args)
				return JNIEnv.NewObject (c, JNIEnv.GetMethodID (c, "<init>", signature), a);
		}

		public static T New<T> (string className) where T : class, IJavaObject
		{
			return Java.Lang.Object.GetObject<T> (New (className), JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
