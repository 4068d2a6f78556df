/*
 * Drives a Listener through Java: each test calls a Java interface method on listener.Handle over
 * JNI, and the call comes back to the matching managed method, which records its name and
 * arguments in Received. AssertReceived then checks the records in call order, comparing Java
 * references by identity and by the simple name of their wrapper type, and any other value by
 * equality. One Listener implements all seventeen bound interfaces, so each call names the Java
 * interface it goes through. xUnit makes a new ListenerTests, and so an empty Listener, for each
 * test.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;
using Com.Belvitia.Api.Exceptions;
using Com.Belvitia.Api.Interfaces;
using Com.Belvitia.Api.Models;
using Xunit;

namespace Braintree.Tests {
	/// <summary>
	/// OnCancel serves two interfaces: OnCancel(int) is BraintreeCancelListener's onCancel (I)V and
	/// the parameterless one is PayPalApprovalCallback's onCancel ()V, told apart only by their
	/// parameters.
	/// </summary>
	class Listener : Java.Lang.Object, IAmericanExpressListener, IBraintreeCancelListener, IBraintreeErrorListener,
		IBraintreePaymentResultListener, IBraintreeResponseListener, IConfigurationListener, IPayPalApprovalCallback,
		IPayPalTwoFactorAuthCallback, IPaymentMethodNonceCallback, IPaymentMethodNonceCreatedListener,
		IPaymentMethodNonceDeletedListener, IPaymentMethodNoncesUpdatedListener, IPreferredPaymentMethodsListener,
		IQueuedCallback, IThreeDSecureLookupListener, IThreeDSecurePrepareLookupListener, IUnionPayListener {
		/// <summary>
		/// One entry per call in arrival order, holding the C# method name and always two argument
		/// slots, null where the method has fewer.
		/// </summary>
		public readonly List<(string Method, object? [] Values)> Received = new ();

		/// <summary>
		/// CallerMemberName fills method with the calling member's name, for example
		/// OnRewardsBalanceFetched, which is the name AssertReceived compares with.
		/// </summary>
		void Got (object? p0 = null, object? p1 = null, [CallerMemberName] string method = "") => Received.Add ((method, new [] { p0, p1 }));

		public void OnRewardsBalanceFetched (AmericanExpressRewardsBalance? p0) => Got (p0);
		public void OnCancel (int p0) => Got (p0);
		public void OnError (Java.Lang.Exception? p0) => Got (p0);
		public void OnBraintreePaymentResult (BraintreePaymentResult? p0) => Got (p0);
		/// <summary>
		/// Records text rather than the wrapper: GetString reads the handle as a java.lang.String,
		/// which is what the test sends, and DoNotTransfer leaves the reference owned by p0.
		/// </summary>
		public void OnResponse (Java.Lang.Object? p0) => Got (JNIEnv.GetString (p0!.Handle, JniHandleOwnership.DoNotTransfer));
		public void OnConfigurationFetched (Configuration? p0) => Got (p0);
		public void OnCancel () => Got ();
		public void OnComplete (Intent? p0) => Got (p0);
		public void OnLookupFailure (Java.Lang.Exception? p0) => Got (p0);
		public void OnLookupResult (PaymentMethodNonce? p0) => Got (p0);
		public void Failure (Java.Lang.Exception? p0) => Got (p0);
		public void Success (PaymentMethodNonce? p0) => Got (p0);
		public void OnPaymentMethodNonceCreated (PaymentMethodNonce? p0) => Got (p0);
		public void OnPaymentMethodNonceDeleted (PaymentMethodNonce? p0) => Got (p0);
		/// <summary>
		/// Records only the first two items, and a list of fewer than two items throws here; the
		/// test sends exactly two nonces.
		/// </summary>
		public void OnPaymentMethodNoncesUpdated (IList<PaymentMethodNonce>? p0) => Got (p0! [0], p0 [1]);
		public void OnPreferredPaymentMethodsFetched (PreferredPaymentMethodsResult? p0) => Got (p0);
		public void Run () => Got ();
		/// <summary>
		/// ShouldRun records nothing itself, so it stays true until some other method has been
		/// called and then turns false.
		/// </summary>
		public bool ShouldRun () => Received.Count == 0;
		public void OnLookupComplete (ThreeDSecureRequest? p0, ThreeDSecureLookup? p1) => Got (p0, p1);
		public void OnPrepareLookupComplete (ThreeDSecureRequest? p0, string? p1) => Got (p0, p1);
		public void OnCapabilitiesFetched (UnionPayCapabilities p0) => Got (p0);
		public void OnSmsCodeSent (string p0, bool p1) => Got (p0, p1);
	}

	public unsafe class ListenerTests {
		readonly Listener listener = new Listener ();

		/// <summary>
		/// The method ID is looked up on the Java interface named by type, so Java dispatches the
		/// call to whichever listener method implements it; args stays pinned for the length of the
		/// call.
		/// </summary>
		void Call (string type, string name, string signature, params JValue [] args)
		{
			fixed (JValue* a = args)
				JNIEnv.CallVoidMethod (listener.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("com/belvitia/api/interfaces/" + type), name, signature), a);
		}

		/// <summary>
		/// The answer comes back from Java as a boolean result, not by reading Received directly.
		/// </summary>
		bool ShouldRun () => JNIEnv.CallBooleanMethod (listener.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("com/belvitia/api/interfaces/QueuedCallback"), "shouldRun", "()Z"));

		// A Java reference stands for its wrapper, of the type that its Java class is bound to.
		void AssertReceived (int index, string method, params object? [] expected)
		{
			Assert.Equal (method, listener.Received [index].Method);
			// Only as many slots as there are expected values are checked, so AssertReceived(0,
			// "OnCancel") checks the name alone.
			for (int i = 0; i < expected.Length; i++) {
				object? received = listener.Received [index].Values [i];
				// An IntPtr expected value means a Java reference. The received value must wrap
				// the same Java object and be of the type bound to its Java class.
				if (expected [i] is IntPtr java) {
					Assert.True (JNIEnv.IsSameObject (java, ((IJavaObject) received!).Handle));
					// The last segment of the Java class name must equal the wrapper's type name:
					// java/lang/Exception gives Exception, and android/content/Intent gives
					// Intent.
					Assert.Equal (JNIEnv.GetClassNameFromInstance (java).Split ('/') [^1], received.GetType ().Name);
				} else
					Assert.Equal (expected [i], received);
			}
		}

		[Theory]
		[InlineData ("AmericanExpressListener", "onRewardsBalanceFetched", "AmericanExpressRewardsBalance")]
		[InlineData ("BraintreePaymentResultListener", "onBraintreePaymentResult", "BraintreePaymentResult")]
		[InlineData ("ConfigurationListener", "onConfigurationFetched", "Configuration")]
		[InlineData ("PreferredPaymentMethodsListener", "onPreferredPaymentMethodsFetched", "PreferredPaymentMethodsResult")]
		[InlineData ("PaymentMethodNonceCreatedListener", "onPaymentMethodNonceCreated", "PaymentMethodNonce")]
		[InlineData ("PaymentMethodNonceDeletedListener", "onPaymentMethodNonceDeleted", "PaymentMethodNonce")]
		[InlineData ("PaymentMethodNonceCallback", "success", "PaymentMethodNonce")]
		[InlineData ("PaymentMethodNonceCallback", "failure", "java/lang/Exception")]
		[InlineData ("UnionPayListener", "onCapabilitiesFetched", "UnionPayCapabilities")]
		[InlineData ("PayPalApprovalCallback", "onComplete", "android/content/Intent")]
		[InlineData ("PayPalTwoFactorAuthCallback", "onLookupResult", "PaymentMethodNonce")]
		[InlineData ("PayPalTwoFactorAuthCallback", "onLookupFailure", "java/lang/Exception")]
		public void JavaObjectArrivesAtItsMethod (string type, string method, string parameterClass)
		{
			// A bare name is a model class of the library, and a name with a slash is already a
			// full Java class, such as java/lang/Exception.
			string parameter = parameterClass.Contains ('/') ? parameterClass : "com/belvitia/api/models/" + parameterClass;
			IntPtr java = Jvm.New (parameter);

			// The signature is built from the parameter class, for example
			// (Lcom/belvitia/api/models/Configuration;)V.
			Call (type, method, $"(L{parameter};)V", new JValue (java));

			// The C# method name is the Java one with its first letter upper-cased, so
			// onRewardsBalanceFetched gives OnRewardsBalanceFetched and success gives Success.
			AssertReceived (0, char.ToUpper (method [0]) + method [1..], java);
		}

		[Fact]
		public void NoncesUpdatedArriveAsAList ()
		{
			var nonces = new [] { Jvm.New<PaymentMethodNonce> ("com/belvitia/api/models/PaymentMethodNonce"), Jvm.New<PaymentMethodNonce> ("com/belvitia/api/models/PaymentMethodNonce") };

			// The two wrappers go out as a new java.util.ArrayList of their handles, and the
			// listener's first two list items are then checked against these same Java objects.
			Call ("PaymentMethodNoncesUpdatedListener", "onPaymentMethodNoncesUpdated", "(Ljava/util/List;)V", new JValue (JavaList<PaymentMethodNonce>.ToLocalJniHandle (nonces)));

			AssertReceived (0, "OnPaymentMethodNoncesUpdated", nonces [0].Handle, nonces [1].Handle);
		}

		[Fact]
		public void ErrorArrivesAsItsMostDerivedTypeAndCancelWithItsRequestCode ()
		{
			IntPtr nonce = Jvm.New ("com/belvitia/api/models/PaymentMethodNonce");
			// A PaymentMethodDeleteException is built in Java with a null cause. onError declares
			// only Exception, yet the listener must receive the most derived bound type.
			IntPtr error = Jvm.New ("com/belvitia/api/exceptions/PaymentMethodDeleteException", "(Lcom/belvitia/api/models/PaymentMethodNonce;Ljava/lang/Exception;)V", new JValue (nonce), new JValue (IntPtr.Zero));

			Call ("BraintreeErrorListener", "onError", "(Ljava/lang/Exception;)V", new JValue (error));
			// 13 is no IntPtr, so AssertReceived compares it by value with the int that OnCancel
			// recorded.
			Call ("BraintreeCancelListener", "onCancel", "(I)V", new JValue (13));

			AssertReceived (0, "OnError", error);
			// The error's wrapper must still give back the very nonce it was built with in Java.
			Assert.True (JNIEnv.IsSameObject (nonce, ((PaymentMethodDeleteException) listener.Received [0].Values [0]!).PaymentMethodNonce.Handle));
			AssertReceived (1, "OnCancel", 13);
		}

		[Fact]
		public void ResponseArrivesAsAJavaObject ()
		{
			// A java.lang.String is passed where Object is declared; the listener turns it into
			// text, so the expected value is the string, not a reference.
			Call ("BraintreeResponseListener", "onResponse", "(Ljava/lang/Object;)V", new JValue (JNIEnv.NewString ("a response")));

			AssertReceived (0, "OnResponse", "a response");
		}

		[Fact]
		public void SmsCodeSentArrivesWithEnrollmentIdAndFlag ()
		{
			// The flag goes as a Java boolean and must arrive as C# true next to the enrollment
			// id.
			Call ("UnionPayListener", "onSmsCodeSent", "(Ljava/lang/String;Z)V", new JValue (JNIEnv.NewString ("enrollment-7")), new JValue (true));

			AssertReceived (0, "OnSmsCodeSent", "enrollment-7", true);
		}

		[Fact]
		public void ThreeDSecureLookupsComplete ()
		{
			IntPtr request = Jvm.New ("com/belvitia/api/models/ThreeDSecureRequest"), lookup = Jvm.New ("com/belvitia/api/models/ThreeDSecureLookup");

			Call ("ThreeDSecureLookupListener", "onLookupComplete", "(Lcom/belvitia/api/models/ThreeDSecureRequest;Lcom/belvitia/api/models/ThreeDSecureLookup;)V", new JValue (request), new JValue (lookup));
			// The second call goes through another interface of the same listener, so its record
			// lands at index 1, and the same request reference arrives in both records.
			Call ("ThreeDSecurePrepareLookupListener", "onPrepareLookupComplete", "(Lcom/belvitia/api/models/ThreeDSecureRequest;Ljava/lang/String;)V", new JValue (request), new JValue (JNIEnv.NewString ("client data")));

			AssertReceived (0, "OnLookupComplete", request, lookup);
			AssertReceived (1, "OnPrepareLookupComplete", request, "client data");
		}

		[Fact]
		public void PayPalApprovalCancelled ()
		{
			Call ("PayPalApprovalCallback", "onCancel", "()V");

			AssertReceived (0, "OnCancel");
		}

		[Fact]
		public void QueuedCallbackRunsWhenItShould ()
		{
			// Nothing has been recorded yet, so the answer is true.
			Assert.True (ShouldRun ());
			Call ("QueuedCallback", "run", "()V");

			// Run recorded one entry, so ShouldRun now answers false.
			Assert.False (ShouldRun ());
			AssertReceived (0, "Run");
		}

		[Fact]
		public void OnlyAJavaListenerIsWrappedAsTheListener ()
		{
			IntPtr configuration = Jvm.New ("com/belvitia/api/models/Configuration");

			// Configuration implements no listener interface, so the conversion throws
			// InvalidCastException instead of wrapping it.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IConfigurationListener> (configuration, JniHandleOwnership.TransferLocalRef));
		}
	}
}
