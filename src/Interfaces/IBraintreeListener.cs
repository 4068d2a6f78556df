using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/BraintreeListener", DoNotGenerateAcw=true)]
	public partial interface IBraintreeListener : IJavaObject, IDisposable {
	}
}
