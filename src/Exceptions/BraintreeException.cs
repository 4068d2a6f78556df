/*
 * Binds Java's BraintreeException as a managed Java.Lang.Exception that can only wrap an existing
 * Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Exceptions {
    [Register ("com/belvitia/api/exceptions/BraintreeException", DoNotGenerateAcw=true)]
    public class BraintreeException : global::Java.Lang.Exception {
		protected BraintreeException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}
}
