/*
 * Declares a callback with a failure path that receives an exception and a result path that
 * receives a payment method nonce, and an invoker that connects both to Java. For each method, a
 * static delegate carries calls from Java into a managed implementation. An instance method calls
 * the Java implementation through a method ID looked up on first use.
 */
using System;
using Android.Runtime;
using Com.Belvitia.Api.Models;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/PayPalTwoFactorAuthCallback", "", "Com.Belvitia.Api.Interfaces.IPayPalTwoFactorAuthCallbackInvoker")]
	public partial interface IPayPalTwoFactorAuthCallback : IJavaObject, IDisposable {
	    [Register ("onLookupFailure", "(Ljava/lang/Exception;)V", "GetOnLookupFailure_Ljava_lang_Exception_Handler:Com.Belvitia.Api.Interfaces.IPayPalTwoFactorAuthCallbackInvoker, braintree")]
		void OnLookupFailure (global::Java.Lang.Exception? p0);

	    [Register ("onLookupResult", "(Lcom/belvitia/api/models/PaymentMethodNonce;)V", "GetOnLookupResult_Lcom_belvitia_api_models_PaymentMethodNonce_Handler:Com.Belvitia.Api.Interfaces.IPayPalTwoFactorAuthCallbackInvoker, braintree")]
		void OnLookupResult (global::Com.Belvitia.Api.Models.PaymentMethodNonce? p0);
	}

	internal class IPayPalTwoFactorAuthCallbackInvoker : InterfaceInvoker<IPayPalTwoFactorAuthCallback>, IPayPalTwoFactorAuthCallback {
		public IPayPalTwoFactorAuthCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onLookupFailure;
		static Delegate GetOnLookupFailure_Ljava_lang_Exception_Handler ()
			=> cb_onLookupFailure ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLookupFailure);

		/// <summary>
		/// Resolves the receiver and the exception without taking ownership, then calls the managed
		/// failure handler.
		/// </summary>
		static void n_OnLookupFailure (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPayPalTwoFactorAuthCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLookupFailure (GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_onLookupFailure;
		/// <summary>
		/// The method ID is cached per invoker, so only the first call pays for the lookup by name
		/// and signature.
		/// </summary>
		public unsafe void OnLookupFailure (global::Java.Lang.Exception? p0)
		{
			if (id_onLookupFailure == IntPtr.Zero)
				id_onLookupFailure = JNIEnv.GetMethodID (class_ref, "onLookupFailure", "(Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [] { new JValue (p0) };
			JNIEnv.CallVoidMethod (Handle, id_onLookupFailure, __args);
		}

		static Delegate? cb_onLookupResult;
		static Delegate GetOnLookupResult_Lcom_belvitia_api_models_PaymentMethodNonce_Handler ()
			=> cb_onLookupResult ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLookupResult);

		/// <summary>
		/// The nonce handle is wrapped as PaymentMethodNonce without transfer, since the reference
		/// belongs to the caller.
		/// </summary>
		static void n_OnLookupResult (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPayPalTwoFactorAuthCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLookupResult (GetObject<PaymentMethodNonce> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_onLookupResult;
		/// <summary>
		/// Passes the nonce's handle as the only argument, through a stack buffer that is valid for
		/// this call.
		/// </summary>
		public unsafe void OnLookupResult (PaymentMethodNonce? p0)
		{
			if (id_onLookupResult == IntPtr.Zero)
				id_onLookupResult = JNIEnv.GetMethodID (class_ref, "onLookupResult", "(Lcom/belvitia/api/models/PaymentMethodNonce;)V");
			JValue* __args = stackalloc JValue [] { new JValue (p0) };
			JNIEnv.CallVoidMethod (Handle, id_onLookupResult, __args);
		}
	}
}
