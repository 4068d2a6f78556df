// Stand-in for Mono.Android's JavaList<T>: a java.util.List to and from an IList<T>.
using System;
using System.Collections.Generic;

namespace Android.Runtime {
	public static unsafe class JavaList<T> {
		/// <summary>
		/// Copies the items into a managed List&lt;T&gt; and releases the Java list, which
		/// Mono.Android's JavaList&lt;T&gt; would wrap instead.
		/// </summary>
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			IntPtr array = JNIEnv.CallObjectMethod (handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (handle), "toArray", "()[Ljava/lang/Object;"));
			var items = new List<T> ();
			for (int i = 0, length = (int) JNIEnv.Invoke (171, array); i < length; i++)
				items.Add ((T) Java.Lang.Object.GetObject (JNIEnv.Invoke (173, array, i), JniHandleOwnership.TransferLocalRef, typeof (T))!);
			JNIEnv.DeleteRef (handle, transfer);
			return items;
		}

		public static IntPtr ToLocalJniHandle (IList<T>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr arrayList = JNIEnv.FindClass ("java/util/ArrayList");
			IntPtr list = JNIEnv.NewObject (arrayList, JNIEnv.GetMethodID (arrayList, "<init>", "()V"), null);
			IntPtr add = JNIEnv.GetMethodID (arrayList, "add", "(Ljava/lang/Object;)Z");
			foreach (T item in items) {
				JValue value = new JValue ((IJavaObject?) item);
				JNIEnv.CallBooleanMethod (list, add, &value);
			}
			return list;
		}
	}
}
