/*
 * Declares a listener told about a deleted payment method nonce, with an invoker that lets calls
 * cross between the Java and managed implementations.
 */
using System;
using Android.Runtime;
using Com.Belvitia.Api.Models;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/PaymentMethodNonceDeletedListener", "", "Com.Belvitia.Api.Interfaces.IPaymentMethodNonceDeletedListenerInvoker")]
	public partial interface IPaymentMethodNonceDeletedListener : global::Com.Belvitia.Api.Interfaces.IBraintreeListener, IJavaObject, IDisposable {
	    /// <summary>
	    /// The Register attribute ties the Java method name and signature to the handler getter in
	    /// the invoker.
	    /// </summary>
	    [Register ("onPaymentMethodNonceDeleted", "(Lcom/belvitia/api/models/PaymentMethodNonce;)V", "GetOnPaymentMethodNonceDeleted_Lcom_belvitia_api_models_PaymentMethodNonce_Handler:Com.Belvitia.Api.Interfaces.IPaymentMethodNonceDeletedListenerInvoker, braintree")]
		void OnPaymentMethodNonceDeleted (global::Com.Belvitia.Api.Models.PaymentMethodNonce? p0);
	}

	internal class IPaymentMethodNonceDeletedListenerInvoker : InterfaceInvoker<IPaymentMethodNonceDeletedListener>, IPaymentMethodNonceDeletedListener {
		public IPaymentMethodNonceDeletedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onPaymentMethodNonceDeleted;
		static Delegate GetOnPaymentMethodNonceDeleted_Lcom_belvitia_api_models_PaymentMethodNonce_Handler ()
			=> cb_onPaymentMethodNonceDeleted ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPaymentMethodNonceDeleted);

		/// <summary>
		/// Wraps the receiver and the nonce without taking their references and forwards the call
		/// to the managed handler.
		/// </summary>
		static void n_OnPaymentMethodNonceDeleted (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPaymentMethodNonceDeletedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPaymentMethodNonceDeleted (GetObject<PaymentMethodNonce> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_onPaymentMethodNonceDeleted;
		/// <summary>
		/// The method ID is looked up by name and signature only while it is still zero; after that
		/// the cached value is reused.
		/// </summary>
		public unsafe void OnPaymentMethodNonceDeleted (PaymentMethodNonce? p0)
		{
			if (id_onPaymentMethodNonceDeleted == IntPtr.Zero)
				id_onPaymentMethodNonceDeleted = JNIEnv.GetMethodID (class_ref, "onPaymentMethodNonceDeleted", "(Lcom/belvitia/api/models/PaymentMethodNonce;)V");
			// The stack buffer holds the single argument only for the duration of the call.
			JValue* __args = stackalloc JValue [] { new JValue (p0) };
			JNIEnv.CallVoidMethod (Handle, id_onPaymentMethodNonceDeleted, __args);
		}
	}
}
