/*
 * Declares an error listener that receives a Java exception, and an invoker that forwards calls
 * between the Java and managed sides in both directions.
 */
using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/BraintreeErrorListener", "", "Com.Belvitia.Api.Interfaces.IBraintreeErrorListenerInvoker")]
	public partial interface IBraintreeErrorListener : global::Com.Belvitia.Api.Interfaces.IBraintreeListener, IJavaObject, IDisposable {
	    [Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:Com.Belvitia.Api.Interfaces.IBraintreeErrorListenerInvoker, braintree")]
		void OnError (global::Java.Lang.Exception? p0);
	}

	internal class IBraintreeErrorListenerInvoker : InterfaceInvoker<IBraintreeErrorListener>, IBraintreeErrorListener {
		public IBraintreeErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onError;
		static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			=> cb_onError ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError);

		/// <summary>
		/// Wraps the receiver and the incoming exception without taking ownership of either
		/// reference, since both belong to the Java caller.
		/// </summary>
		static void n_OnError (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IBraintreeErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_onError;
		/// <summary>
		/// Resolves the onError method ID on the first call only, then passes the exception's
		/// handle as the single argument.
		/// </summary>
		public unsafe void OnError (global::Java.Lang.Exception? p0)
		{
			if (id_onError == IntPtr.Zero)
				id_onError = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [] { new JValue (p0) };
			JNIEnv.CallVoidMethod (Handle, id_onError, __args);
		}
	}
}
