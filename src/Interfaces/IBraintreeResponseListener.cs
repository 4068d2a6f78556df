using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/BraintreeResponseListener", "", "Com.Belvitia.Api.Interfaces.IBraintreeResponseListenerInvoker")]
	[JavaTypeParameters (new string [] {"T"})]
	public partial interface IBraintreeResponseListener : IJavaObject, IDisposable {

	    // Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.interfaces']/interface[@name='BraintreeResponseListener']/method[@name='onResponse' and count(parameter)=1 and parameter[1][@type='T']]"
	    [Register ("onResponse", "(Ljava/lang/Object;)V", "GetOnResponse_Ljava_lang_Object_Handler:Com.Belvitia.Api.Interfaces.IBraintreeResponseListenerInvoker, braintree")]
		void OnResponse (global::Java.Lang.Object? p0);
	}
}
