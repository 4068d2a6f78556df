using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Models {
	[global::Android.Runtime.Register ("com/belvitia/api/models/BraintreePaymentResult", DoNotGenerateAcw=true)]
	public class BraintreePaymentResult : global::Java.Lang.Object {
		protected BraintreePaymentResult (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}
}
