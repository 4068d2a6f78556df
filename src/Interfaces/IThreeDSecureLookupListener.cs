using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/ThreeDSecureLookupListener", "", "Com.Belvitia.Api.Interfaces.IThreeDSecureLookupListenerInvoker")]
	public partial interface IThreeDSecureLookupListener : IJavaObject, IDisposable {

	    // Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.interfaces']/interface[@name='ThreeDSecureLookupListener']/method[@name='onLookupComplete' and count(parameter)=2 and parameter[1][@type='com.belvitia.api.models.ThreeDSecureRequest'] and parameter[2][@type='com.belvitia.api.models.ThreeDSecureLookup']]"
	    [Register ("onLookupComplete", "(Lcom/belvitia/api/models/ThreeDSecureRequest;Lcom/belvitia/api/models/ThreeDSecureLookup;)V", "GetOnLookupComplete_Lcom_belvitia_api_models_ThreeDSecureRequest_Lcom_belvitia_api_models_ThreeDSecureLookup_Handler:Com.Belvitia.Api.Interfaces.IThreeDSecureLookupListenerInvoker, braintree")]
		void OnLookupComplete (global::Com.Belvitia.Api.Models.ThreeDSecureRequest? p0, global::Com.Belvitia.Api.Models.ThreeDSecureLookup? p1);
	}
}
