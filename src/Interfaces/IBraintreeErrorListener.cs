using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/BraintreeErrorListener", "", "Com.Belvitia.Api.Interfaces.IBraintreeErrorListenerInvoker")]
	public partial interface IBraintreeErrorListener : global::Com.Belvitia.Api.Interfaces.IBraintreeListener, IJavaObject, IDisposable {
	    /// <summary>
	    /// The exception may be null when Java passes null.
	    /// </summary>
	    [Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:Com.Belvitia.Api.Interfaces.IBraintreeErrorListenerInvoker, braintree")]
		void OnError (global::Java.Lang.Exception? p0);
	}
}
