using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Models {
	[global::Android.Runtime.Register ("com/belvitia/api/models/PreferredPaymentMethodsResult", DoNotGenerateAcw=true)]
	public class PreferredPaymentMethodsResult : global::Java.Lang.Object {
		protected PreferredPaymentMethodsResult (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}
}
