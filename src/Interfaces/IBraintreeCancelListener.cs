using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/BraintreeCancelListener", "", "Com.Belvitia.Api.Interfaces.IBraintreeCancelListenerInvoker")]
	public partial interface IBraintreeCancelListener : global::Com.Belvitia.Api.Interfaces.IBraintreeListener, IJavaObject, IDisposable {
	    /// <summary>
	    /// The int argument is passed through from Java without any check on its range.
	    /// </summary>
	    [Register ("onCancel", "(I)V", "GetOnCancel_IHandler:Com.Belvitia.Api.Interfaces.IBraintreeCancelListenerInvoker, braintree")]
		void OnCancel (int p0);
	}
}
