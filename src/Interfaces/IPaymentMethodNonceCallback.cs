/*
 * Declares a callback with two outcomes, failure with an exception or success with a payment
 * method nonce, and an invoker that makes either side callable from the other. The Register
 * attribute on each method names the handler getter that supplies its incoming delegate. Outgoing
 * calls resolve their method IDs lazily and keep them on the invoker instance. The two paths share
 * no state beyond the wrapped Java object and its class reference.
 */
using System;
using Android.Runtime;
using Com.Belvitia.Api.Models;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/PaymentMethodNonceCallback", "", "Com.Belvitia.Api.Interfaces.IPaymentMethodNonceCallbackInvoker")]
    public partial interface IPaymentMethodNonceCallback : IJavaObject, IDisposable {

	    // Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.interfaces']/interface[@name='PaymentMethodNonceCallback']/method[@name='failure' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
	    [Register ("failure", "(Ljava/lang/Exception;)V", "GetFailure_Ljava_lang_Exception_Handler:Com.Belvitia.Api.Interfaces.IPaymentMethodNonceCallbackInvoker, braintree")]
		void Failure (global::Java.Lang.Exception? p0);

	    // Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.interfaces']/interface[@name='PaymentMethodNonceCallback']/method[@name='success' and count(parameter)=1 and parameter[1][@type='com.belvitia.api.models.PaymentMethodNonce']]"
	    [Register ("success", "(Lcom/belvitia/api/models/PaymentMethodNonce;)V", "GetSuccess_Lcom_belvitia_api_models_PaymentMethodNonce_Handler:Com.Belvitia.Api.Interfaces.IPaymentMethodNonceCallbackInvoker, braintree")]
		void Success (global::Com.Belvitia.Api.Models.PaymentMethodNonce? p0);
	}

	internal class IPaymentMethodNonceCallbackInvoker : InterfaceInvoker<IPaymentMethodNonceCallback>, IPaymentMethodNonceCallback {
		public IPaymentMethodNonceCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The field is static, so a single delegate serves every invoker; it is created on the
		/// first request and reused after that.
		/// </summary>
		static Delegate? cb_failure;
		static Delegate GetFailure_Ljava_lang_Exception_Handler ()
			=> cb_failure ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Failure);

		/// <summary>
		/// Converts the Java receiver and exception into managed wrappers without taking either
		/// reference, then calls Failure.
		/// </summary>
		static void n_Failure (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPaymentMethodNonceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Failure (GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_failure;
		public unsafe void Failure (global::Java.Lang.Exception? p0)
		{
			if (id_failure == IntPtr.Zero)
				id_failure = JNIEnv.GetMethodID (class_ref, "failure", "(Ljava/lang/Exception;)V");
			// The exception's handle goes in a one-element stack buffer that is freed when the
			// method returns.
			JValue* __args = stackalloc JValue [] { new JValue (p0) };
			JNIEnv.CallVoidMethod (Handle, id_failure, __args);
		}

		static Delegate? cb_success;
		static Delegate GetSuccess_Lcom_belvitia_api_models_PaymentMethodNonce_Handler ()
			=> cb_success ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Success);

		/// <summary>
		/// Both references stay owned by the Java caller, and the managed Success receives a
		/// wrapper for the nonce.
		/// </summary>
		static void n_Success (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPaymentMethodNonceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Success (GetObject<PaymentMethodNonce> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_success;
		/// <summary>
		/// Looks up success with its nonce signature once, then reuses the ID on every later call.
		/// </summary>
		public unsafe void Success (PaymentMethodNonce? p0)
		{
			if (id_success == IntPtr.Zero)
				id_success = JNIEnv.GetMethodID (class_ref, "success", "(Lcom/belvitia/api/models/PaymentMethodNonce;)V");
			JValue* __args = stackalloc JValue [] { new JValue (p0) };
			JNIEnv.CallVoidMethod (Handle, id_success, __args);
		}
	}
}
