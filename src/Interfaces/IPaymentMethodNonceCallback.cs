using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/PaymentMethodNonceCallback", "", "Com.Belvitia.Api.Interfaces.IPaymentMethodNonceCallbackInvoker")]
    public partial interface IPaymentMethodNonceCallback : IJavaObject, IDisposable {

	    // Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.interfaces']/interface[@name='PaymentMethodNonceCallback']/method[@name='failure' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
	    [Register ("failure", "(Ljava/lang/Exception;)V", "GetFailure_Ljava_lang_Exception_Handler:Com.Belvitia.Api.Interfaces.IPaymentMethodNonceCallbackInvoker, braintree")]
		void Failure (global::Java.Lang.Exception? p0);

	    // Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.interfaces']/interface[@name='PaymentMethodNonceCallback']/method[@name='success' and count(parameter)=1 and parameter[1][@type='com.belvitia.api.models.PaymentMethodNonce']]"
	    [Register ("success", "(Lcom/belvitia/api/models/PaymentMethodNonce;)V", "GetSuccess_Lcom_belvitia_api_models_PaymentMethodNonce_Handler:Com.Belvitia.Api.Interfaces.IPaymentMethodNonceCallbackInvoker, braintree")]
		void Success (global::Com.Belvitia.Api.Models.PaymentMethodNonce? p0);
	}
}
