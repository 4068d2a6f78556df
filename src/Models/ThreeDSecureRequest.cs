using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Models {
	[global::Android.Runtime.Register ("com/belvitia/api/models/ThreeDSecureRequest", DoNotGenerateAcw=true)]
	public class ThreeDSecureRequest : global::Java.Lang.Object {
		protected ThreeDSecureRequest (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}
}
