using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Models {
	[global::Android.Runtime.Register ("com/belvitia/api/models/AmericanExpressRewardsBalance", DoNotGenerateAcw=true)]
	public class AmericanExpressRewardsBalance : global::Java.Lang.Object {
		protected AmericanExpressRewardsBalance (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}
}
