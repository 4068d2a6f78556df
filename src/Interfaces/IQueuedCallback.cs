using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/QueuedCallback", "", "Com.Belvitia.Api.Interfaces.IQueuedCallbackInvoker")]
    public partial interface IQueuedCallback : IJavaObject, IDisposable {
	    /// <summary>
	    /// Run and ShouldRun are separate calls; the interface itself does not tie one to the
	    /// other.
	    /// </summary>
	    [Register ("run", "()V", "GetRunHandler:Com.Belvitia.Api.Interfaces.IQueuedCallbackInvoker, braintree")]
		void Run ();

	    /// <summary>
	    /// Java expects a boolean; an exception thrown here crosses back into Java.
	    /// </summary>
	    [Register ("shouldRun", "()Z", "GetShouldRunHandler:Com.Belvitia.Api.Interfaces.IQueuedCallbackInvoker, braintree")]
		bool ShouldRun ();
	}
}
