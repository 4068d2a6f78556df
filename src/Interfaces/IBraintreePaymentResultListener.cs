using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/BraintreePaymentResultListener", "", "Com.Belvitia.Api.Interfaces.IBraintreePaymentResultListenerInvoker")]
	public partial interface IBraintreePaymentResultListener : global::Com.Belvitia.Api.Interfaces.IBraintreeListener, IJavaObject, IDisposable {
	    /// <summary>
	    /// The connector string must name an existing handler on the invoker type, or callbacks
	    /// from Java cannot be bound.
	    /// </summary>
	    [Register ("onBraintreePaymentResult", "(Lcom/belvitia/api/models/BraintreePaymentResult;)V", "GetOnBraintreePaymentResult_Lcom_belvitia_api_models_BraintreePaymentResult_Handler:Com.Belvitia.Api.Interfaces.IBraintreePaymentResultListenerInvoker, braintree")]
		void OnBraintreePaymentResult (global::Com.Belvitia.Api.Models.BraintreePaymentResult? p0);
	}
}
