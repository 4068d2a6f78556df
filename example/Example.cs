// Example: Java hands a managed listener a new nonce, then reports an error. Run: dotnet run example/Example.cs
#:project ../src/braintree.csproj
using System;
using Android.Runtime;
using Com.Belvitia.Api.Exceptions;
using Com.Belvitia.Api.Interfaces;
using Com.Belvitia.Api.Models;

// Listener implements two bound Java interfaces, so Java code can call into it through
// listener.Handle.
var listener = new Listener ();
unsafe {
	IntPtr nonceClass = JNIEnv.FindClass ("com/belvitia/api/models/PaymentMethodNonce");
	// The nonce is made with the Java class's no-argument constructor and goes to the call as a
	// reference inside a JValue.
	JValue nonce = new JValue (JNIEnv.NewObject (nonceClass, JNIEnv.GetMethodID (nonceClass, "<init>", "()V"), null));
	// The call is looked up on the Java listener interface, and Java dispatches it to
	// Listener.OnPaymentMethodNonceCreated, which prints the nonce's managed type name.
	JNIEnv.CallVoidMethod (listener.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("com/belvitia/api/interfaces/PaymentMethodNonceCreatedListener"), "onPaymentMethodNonceCreated", "(Lcom/belvitia/api/models/PaymentMethodNonce;)V"), &nonce);
	// The managed exception is a Java exception too, so the JValue carries its Handle as the
	// onError argument.
	JValue error = new JValue (new PaymentMethodNotAvailableException ("PayPal is not available"));
	JNIEnv.CallVoidMethod (listener.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("com/belvitia/api/interfaces/BraintreeErrorListener"), "onError", "(Ljava/lang/Exception;)V"), &error);
}

class Listener : Java.Lang.Object, IPaymentMethodNonceCreatedListener, IBraintreeErrorListener {
	public void OnPaymentMethodNonceCreated (PaymentMethodNonce? nonce) => Console.WriteLine ($"nonce created: {nonce?.GetType ().Name}");
	public void OnError (Java.Lang.Exception? error) => Console.WriteLine ($"error: {error?.GetType ().Name}: {error?.Message}");
}
