using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/ThreeDSecurePrepareLookupListener", "", "Com.Belvitia.Api.Interfaces.IThreeDSecurePrepareLookupListenerInvoker")]
	public partial interface IThreeDSecurePrepareLookupListener : IJavaObject, IDisposable {

	    // Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.interfaces']/interface[@name='ThreeDSecurePrepareLookupListener']/method[@name='onPrepareLookupComplete' and count(parameter)=2 and parameter[1][@type='com.belvitia.api.models.ThreeDSecureRequest'] and parameter[2][@type='java.lang.String']]"
	    [Register ("onPrepareLookupComplete", "(Lcom/belvitia/api/models/ThreeDSecureRequest;Ljava/lang/String;)V", "GetOnPrepareLookupComplete_Lcom_belvitia_api_models_ThreeDSecureRequest_Ljava_lang_String_Handler:Com.Belvitia.Api.Interfaces.IThreeDSecurePrepareLookupListenerInvoker, braintree")]
		void OnPrepareLookupComplete (global::Com.Belvitia.Api.Models.ThreeDSecureRequest? p0, string? p1);
	}
}
