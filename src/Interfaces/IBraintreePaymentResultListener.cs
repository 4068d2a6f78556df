/*
 * Declares a listener for payment results, together with an invoker for Java objects that
 * implement it. Calls from Java reach managed code through the static n_ function, obtained via
 * the handler getter named in the Register attribute. Calls from managed code to Java use a method
 * ID that is looked up on first use and then cached.
 */
using System;
using Android.Runtime;
using Com.Belvitia.Api.Models;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/BraintreePaymentResultListener", "", "Com.Belvitia.Api.Interfaces.IBraintreePaymentResultListenerInvoker")]
	public partial interface IBraintreePaymentResultListener : global::Com.Belvitia.Api.Interfaces.IBraintreeListener, IJavaObject, IDisposable {
	    [Register ("onBraintreePaymentResult", "(Lcom/belvitia/api/models/BraintreePaymentResult;)V", "GetOnBraintreePaymentResult_Lcom_belvitia_api_models_BraintreePaymentResult_Handler:Com.Belvitia.Api.Interfaces.IBraintreePaymentResultListenerInvoker, braintree")]
		void OnBraintreePaymentResult (global::Com.Belvitia.Api.Models.BraintreePaymentResult? p0);
	}

	internal class IBraintreePaymentResultListenerInvoker : InterfaceInvoker<IBraintreePaymentResultListener>, IBraintreePaymentResultListener {
		public IBraintreePaymentResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onBraintreePaymentResult;
		/// <summary>
		/// Builds the marshalling delegate once and caches it with ??=, so repeated requests share
		/// one instance.
		/// </summary>
		static Delegate GetOnBraintreePaymentResult_Lcom_belvitia_api_models_BraintreePaymentResult_Handler ()
			=> cb_onBraintreePaymentResult ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBraintreePaymentResult);

		/// <summary>
		/// The result handle stays owned by the Java caller, hence DoNotTransfer.
		/// </summary>
		static void n_OnBraintreePaymentResult (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IBraintreePaymentResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBraintreePaymentResult (GetObject<BraintreePaymentResult> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_onBraintreePaymentResult;
		/// <summary>
		/// The result object is passed by handle in a stack buffer that is valid for this call
		/// only.
		/// </summary>
		public unsafe void OnBraintreePaymentResult (BraintreePaymentResult? p0)
		{
			if (id_onBraintreePaymentResult == IntPtr.Zero)
				id_onBraintreePaymentResult = JNIEnv.GetMethodID (class_ref, "onBraintreePaymentResult", "(Lcom/belvitia/api/models/BraintreePaymentResult;)V");
			JValue* __args = stackalloc JValue [] { new JValue (p0) };
			JNIEnv.CallVoidMethod (Handle, id_onBraintreePaymentResult, __args);
		}
	}
}
