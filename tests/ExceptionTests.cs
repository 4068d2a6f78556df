/*
 * Checks the managed exception bindings against their Java classes. PaymentMethodDeleteException
 * gives back the nonce it was built with, or null. The two not-available exceptions are Java
 * BraintreeException instances whose Message is their Java message.
 */
using System;
using Android.Runtime;
using Com.Belvitia.Api.Exceptions;
using Com.Belvitia.Api.Models;
using Xunit;

namespace Braintree.Tests {
	public class ExceptionTests {
		[Fact]
		public void PaymentMethodDeleteExceptionGivesBackItsNonce ()
		{
			var nonce = Jvm.New<PaymentMethodNonce> ("com/belvitia/api/models/PaymentMethodNonce");
			var cause = new PaymentMethodNotAvailableException ("gone");

			var e = new PaymentMethodDeleteException (nonce, cause);

			// The handles are compared with IsSameObject because two JNI references to one Java
			// object can differ as values.
			Assert.True (JNIEnv.IsSameObject (nonce.Handle, e.PaymentMethodNonce.Handle));
			Assert.Null (new PaymentMethodDeleteException (null!, cause).PaymentMethodNonce);
		}

		[Fact]
		public void NotAvailableExceptionsAreBraintreeExceptionsWithTheirMessage ()
		{
			IntPtr braintreeException = JNIEnv.FindClass ("com/belvitia/api/exceptions/BraintreeException");
			BraintreeException [] all = { new PaymentMethodNotAvailableException ("no PayPal"), new VisaCheckoutNotAvailableException ("no Visa Checkout") };

			// IsInstanceOf asks the Java side, so this checks the Java class hierarchy, not the
			// managed one.
			Assert.All (all, e => Assert.True (JNIEnv.IsInstanceOf (e.Handle, braintreeException)));
			Assert.Equal (new [] { "no PayPal", "no Visa Checkout" }, Array.ConvertAll (all, e => e.Message));
		}
	}
}
