using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/ConfigurationListener", "", "Com.Belvitia.Api.Interfaces.IConfigurationListenerInvoker")]
    public partial interface IConfigurationListener : global::Com.Belvitia.Api.Interfaces.IBraintreeListener, IJavaObject, IDisposable {
	    /// <summary>
	    /// The configuration argument is nullable and is not validated before it reaches the
	    /// implementation.
	    /// </summary>
	    [Register ("onConfigurationFetched", "(Lcom/belvitia/api/models/Configuration;)V", "GetOnConfigurationFetched_Lcom_belvitia_api_models_Configuration_Handler:Com.Belvitia.Api.Interfaces.IConfigurationListenerInvoker, braintree")]
		void OnConfigurationFetched (global::Com.Belvitia.Api.Models.Configuration? p0);
	}
}
