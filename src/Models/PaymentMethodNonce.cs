using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Models {
	[global::Android.Runtime.Register ("com/belvitia/api/models/PaymentMethodNonce", DoNotGenerateAcw=true)]
	public class PaymentMethodNonce : global::Java.Lang.Object {
		protected PaymentMethodNonce (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}
}
