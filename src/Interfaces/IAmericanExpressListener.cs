using Android.Runtime;
using System;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/AmericanExpressListener", "", "Com.Belvitia.Api.Interfaces.IAmericanExpressListenerInvoker")]
    public partial interface IAmericanExpressListener : global::Com.Belvitia.Api.Interfaces.IBraintreeListener, IJavaObject, IDisposable {
	    /// <summary>
	    /// The third Register argument names the invoker handler; renaming the invoker type or the
	    /// assembly breaks dispatch from Java.
	    /// </summary>
	    [Register ("onRewardsBalanceFetched", "(Lcom/belvitia/api/models/AmericanExpressRewardsBalance;)V", "GetOnRewardsBalanceFetched_Lcom_belvitia_api_models_AmericanExpressRewardsBalance_Handler:Com.Belvitia.Api.Interfaces.IAmericanExpressListenerInvoker, braintree")]
		void OnRewardsBalanceFetched (global::Com.Belvitia.Api.Models.AmericanExpressRewardsBalance? p0);
	}
}
