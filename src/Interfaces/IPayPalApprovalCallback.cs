using System;
using Android.Content;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/PayPalApprovalCallback", "", "Com.Belvitia.Api.Interfaces.IPayPalApprovalCallbackInvoker")]
	public partial interface IPayPalApprovalCallback : IJavaObject, IDisposable {
	    /// <summary>
	    /// The Java signature takes no arguments, so the cancel callback carries no reason.
	    /// </summary>
	    [Register ("onCancel", "()V", "GetOnCancelHandler:Com.Belvitia.Api.Interfaces.IPayPalApprovalCallbackInvoker, braintree")]
		void OnCancel ();

	    /// <summary>
	    /// The Intent passed on completion may be null.
	    /// </summary>
	    [Register ("onComplete", "(Landroid/content/Intent;)V", "GetOnComplete_Landroid_content_Intent_Handler:Com.Belvitia.Api.Interfaces.IPayPalApprovalCallbackInvoker, braintree")]
		void OnComplete (Intent? p0);
	}
}
