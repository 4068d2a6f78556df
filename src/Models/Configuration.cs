using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Models {
	[global::Android.Runtime.Register ("com/belvitia/api/models/Configuration", DoNotGenerateAcw=true)]
	public class Configuration : global::Java.Lang.Object {
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}
}
