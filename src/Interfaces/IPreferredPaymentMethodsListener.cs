using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/PreferredPaymentMethodsListener", "", "Com.Belvitia.Api.Interfaces.IPreferredPaymentMethodsListenerInvoker")]
	public partial interface IPreferredPaymentMethodsListener : global::Com.Belvitia.Api.Interfaces.IBraintreeListener, IJavaObject, IDisposable {
	    /// <summary>
	    /// The result may be null when Java passes null.
	    /// </summary>
	    [Register ("onPreferredPaymentMethodsFetched", "(Lcom/belvitia/api/models/PreferredPaymentMethodsResult;)V", "GetOnPreferredPaymentMethodsFetched_Lcom_belvitia_api_models_PreferredPaymentMethodsResult_Handler:Com.Belvitia.Api.Interfaces.IPreferredPaymentMethodsListenerInvoker, braintree")]
		void OnPreferredPaymentMethodsFetched (global::Com.Belvitia.Api.Models.PreferredPaymentMethodsResult? p0);
	}
}
