using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/PaymentMethodNoncesUpdatedListener", "", "Com.Belvitia.Api.Interfaces.IPaymentMethodNoncesUpdatedListenerInvoker")]
	public partial interface IPaymentMethodNoncesUpdatedListener : IBraintreeListener, IJavaObject, IDisposable {

		/// <summary>
		/// The Java List is exposed as an IList and may be null.
		/// </summary>
		[Register ("onPaymentMethodNoncesUpdated", "(Ljava/util/List;)V", "GetOnPaymentMethodNoncesUpdated_Ljava_util_List_Handler:Com.Belvitia.Api.Interfaces.IPaymentMethodNoncesUpdatedListenerInvoker, braintree")]
		void OnPaymentMethodNoncesUpdated (IList<global::Com.Belvitia.Api.Models.PaymentMethodNonce>? p0);
	}
}
