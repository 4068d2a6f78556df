using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Models {
	[global::Android.Runtime.Register ("com/belvitia/api/models/ThreeDSecureLookup", DoNotGenerateAcw=true)]
	public class ThreeDSecureLookup : global::Java.Lang.Object {
		protected ThreeDSecureLookup (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}
}
