/*
 * Declares a listener notified when a payment method nonce is created, and an invoker that
 * forwards that notification between a Java implementation and managed code.
 */
using Android.Runtime;
using Com.Belvitia.Api.Models;
using System;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/PaymentMethodNonceCreatedListener", "", "Com.Belvitia.Api.Interfaces.IPaymentMethodNonceCreatedListenerInvoker")]
	public partial interface IPaymentMethodNonceCreatedListener : global::Com.Belvitia.Api.Interfaces.IBraintreeListener, IJavaObject, IDisposable {
	    /// <summary>
	    /// The third Register argument names the handler getter and the invoker type that holds it.
	    /// </summary>
	    [Register ("onPaymentMethodNonceCreated", "(Lcom/belvitia/api/models/PaymentMethodNonce;)V", "GetOnPaymentMethodNonceCreated_Lcom_belvitia_api_models_PaymentMethodNonce_Handler:Com.Belvitia.Api.Interfaces.IPaymentMethodNonceCreatedListenerInvoker, braintree")]
		void OnPaymentMethodNonceCreated (global::Com.Belvitia.Api.Models.PaymentMethodNonce? p0);
	}

	internal class IPaymentMethodNonceCreatedListenerInvoker : InterfaceInvoker<IPaymentMethodNonceCreatedListener>, IPaymentMethodNonceCreatedListener {
		public IPaymentMethodNonceCreatedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onPaymentMethodNonceCreated;
		/// <summary>
		/// Caches the delegate that wraps n_OnPaymentMethodNonceCreated, so it is created only once
		/// for all instances.
		/// </summary>
		static Delegate GetOnPaymentMethodNonceCreated_Lcom_belvitia_api_models_PaymentMethodNonce_Handler ()
			=> cb_onPaymentMethodNonceCreated ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPaymentMethodNonceCreated);

		/// <summary>
		/// Called from Java with a receiver and a nonce handle; both are wrapped without ownership
		/// transfer.
		/// </summary>
		static void n_OnPaymentMethodNonceCreated (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPaymentMethodNonceCreatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPaymentMethodNonceCreated (GetObject<PaymentMethodNonce> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_onPaymentMethodNonceCreated;
		/// <summary>
		/// Resolves the method ID against class_ref on first use, then calls the Java method with
		/// the nonce's handle.
		/// </summary>
		public unsafe void OnPaymentMethodNonceCreated (PaymentMethodNonce? p0)
		{
			if (id_onPaymentMethodNonceCreated == IntPtr.Zero)
				id_onPaymentMethodNonceCreated = JNIEnv.GetMethodID (class_ref, "onPaymentMethodNonceCreated", "(Lcom/belvitia/api/models/PaymentMethodNonce;)V");
			JValue* __args = stackalloc JValue [] { new JValue (p0) };
			JNIEnv.CallVoidMethod (Handle, id_onPaymentMethodNonceCreated, __args);
		}
	}
}
