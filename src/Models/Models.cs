/*
 * Binds eight Java model classes of the payment library as managed peers, and none of them adds a
 * member of its own. Each is tagged with its Java class name, which GetObject matches while it
 * walks a Java object's class chain. Each can only be built through its protected constructor,
 * which takes a reference and its ownership, so instances come from existing Java references
 * rather than from new.
 */
using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Models {
	/// <summary>
	/// DoNotGenerateAcw marks a class that already exists in Java, so no Java callable wrapper is
	/// generated for it.
	/// </summary>
	[Register ("com/belvitia/api/models/AmericanExpressRewardsBalance", DoNotGenerateAcw=true)]
	public class AmericanExpressRewardsBalance : global::Java.Lang.Object {
		/// <summary>
		/// GetObject reaches this constructor by reflection, and the base takes its own global
		/// reference, releasing the passed one as transfer says.
		/// </summary>
		protected AmericanExpressRewardsBalance (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}

	[Register ("com/belvitia/api/models/BraintreePaymentResult", DoNotGenerateAcw=true)]
	public class BraintreePaymentResult : global::Java.Lang.Object {
		protected BraintreePaymentResult (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}

	[Register ("com/belvitia/api/models/Configuration", DoNotGenerateAcw=true)]
	public class Configuration : global::Java.Lang.Object {
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}

	[Register ("com/belvitia/api/models/PaymentMethodNonce", DoNotGenerateAcw=true)]
	public class PaymentMethodNonce : global::Java.Lang.Object {
		protected PaymentMethodNonce (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}

	[Register ("com/belvitia/api/models/PreferredPaymentMethodsResult", DoNotGenerateAcw=true)]
	public class PreferredPaymentMethodsResult : global::Java.Lang.Object {
		protected PreferredPaymentMethodsResult (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}

	[Register ("com/belvitia/api/models/ThreeDSecureLookup", DoNotGenerateAcw=true)]
	public class ThreeDSecureLookup : global::Java.Lang.Object {
		protected ThreeDSecureLookup (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}

	[Register ("com/belvitia/api/models/ThreeDSecureRequest", DoNotGenerateAcw=true)]
	public class ThreeDSecureRequest : global::Java.Lang.Object {
		protected ThreeDSecureRequest (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}

	[Register ("com/belvitia/api/models/UnionPayCapabilities", DoNotGenerateAcw=true)]
	public class UnionPayCapabilities : global::Java.Lang.Object {
		protected UnionPayCapabilities (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
	}
}
