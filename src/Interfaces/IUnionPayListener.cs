using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belvitia.api.interfaces']/interface[@name='UnionPayListener']"
	[global::Android.Runtime.Register ("com/belvitia/api/interfaces/UnionPayListener", "", "Com.Belvitia.Api.Interfaces.IUnionPayListenerInvoker")]
	public interface IUnionPayListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Com.Belvitia.Api.Interfaces.IBraintreeListener {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.interfaces']/interface[@name='UnionPayListener']/method[@name='onCapabilitiesFetched' and count(parameter)=1 and parameter[1][@type='com.belvitia.api.models.UnionPayCapabilities']]"
		[global::Android.Runtime.Register ("onCapabilitiesFetched", "(Lcom/belvitia/api/models/UnionPayCapabilities;)V", "GetOnCapabilitiesFetched_Lcom_belvitia_api_models_UnionPayCapabilities_Handler:Com.Belvitia.Api.Interfaces.IUnionPayListenerInvoker, braintree")]
		void OnCapabilitiesFetched (global::Com.Belvitia.Api.Models.UnionPayCapabilities p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.interfaces']/interface[@name='UnionPayListener']/method[@name='onSmsCodeSent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("onSmsCodeSent", "(Ljava/lang/String;Z)V", "GetOnSmsCodeSent_Ljava_lang_String_ZHandler:Com.Belvitia.Api.Interfaces.IUnionPayListenerInvoker, braintree")]
		void OnSmsCodeSent (string p0, bool p1);
		
	}
}
