using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/PayPalTwoFactorAuthCallback", "", "Com.Belvitia.Api.Interfaces.IPayPalTwoFactorAuthCallbackInvoker")]
	public partial interface IPayPalTwoFactorAuthCallback : IJavaObject, IDisposable {
	    /// <summary>
	    /// Failure and result are separate callbacks; each is nullable and is passed on unchecked.
	    /// </summary>
	    [Register ("onLookupFailure", "(Ljava/lang/Exception;)V", "GetOnLookupFailure_Ljava_lang_Exception_Handler:Com.Belvitia.Api.Interfaces.IPayPalTwoFactorAuthCallbackInvoker, braintree")]
		void OnLookupFailure (global::Java.Lang.Exception? p0);

	    /// <summary>
	    /// The nonce may be null when Java passes null.
	    /// </summary>
	    [Register ("onLookupResult", "(Lcom/belvitia/api/models/PaymentMethodNonce;)V", "GetOnLookupResult_Lcom_belvitia_api_models_PaymentMethodNonce_Handler:Com.Belvitia.Api.Interfaces.IPayPalTwoFactorAuthCallbackInvoker, braintree")]
		void OnLookupResult (global::Com.Belvitia.Api.Models.PaymentMethodNonce? p0);
	}
}
