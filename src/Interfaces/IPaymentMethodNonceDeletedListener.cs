using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/PaymentMethodNonceDeletedListener", "", "Com.Belvitia.Api.Interfaces.IPaymentMethodNonceDeletedListenerInvoker")]
	public partial interface IPaymentMethodNonceDeletedListener : global::Com.Belvitia.Api.Interfaces.IBraintreeListener, IJavaObject, IDisposable {
	    /// <summary>
	    /// The nonce may be null when Java passes null.
	    /// </summary>
	    [Register ("onPaymentMethodNonceDeleted", "(Lcom/belvitia/api/models/PaymentMethodNonce;)V", "GetOnPaymentMethodNonceDeleted_Lcom_belvitia_api_models_PaymentMethodNonce_Handler:Com.Belvitia.Api.Interfaces.IPaymentMethodNonceDeletedListenerInvoker, braintree")]
		void OnPaymentMethodNonceDeleted (global::Com.Belvitia.Api.Models.PaymentMethodNonce? p0);
	}
}
