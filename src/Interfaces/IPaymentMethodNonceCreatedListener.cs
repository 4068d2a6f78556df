using Android.Runtime;
using System;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/PaymentMethodNonceCreatedListener", "", "Com.Belvitia.Api.Interfaces.IPaymentMethodNonceCreatedListenerInvoker")]
	public partial interface IPaymentMethodNonceCreatedListener : global::Com.Belvitia.Api.Interfaces.IBraintreeListener, IJavaObject, IDisposable {
	    /// <summary>
	    /// Java passes the nonce unchecked, so implementations must handle null.
	    /// </summary>
	    [Register ("onPaymentMethodNonceCreated", "(Lcom/belvitia/api/models/PaymentMethodNonce;)V", "GetOnPaymentMethodNonceCreated_Lcom_belvitia_api_models_PaymentMethodNonce_Handler:Com.Belvitia.Api.Interfaces.IPaymentMethodNonceCreatedListenerInvoker, braintree")]
		void OnPaymentMethodNonceCreated (global::Com.Belvitia.Api.Models.PaymentMethodNonce? p0);
	}
}
