using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Annotations {

	[Register ("com/belvitia/api/annotations/Beta", "", "Com.Belvitia.Api.Annotations.IBetaInvoker")]
	public partial interface IBeta : global::Java.Lang.Annotation.IAnnotation {
	}
}
