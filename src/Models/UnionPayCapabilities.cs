using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Models {
	[global::Android.Runtime.Register ("com/belvitia/api/models/UnionPayCapabilities", DoNotGenerateAcw=true)]
	public class UnionPayCapabilities : global::Java.Lang.Object {
		protected UnionPayCapabilities (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}
}
