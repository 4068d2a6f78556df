/*
 * Declares a listener for the result of fetching preferred payment methods, and an invoker that
 * passes that result between a Java implementation and managed code in either direction.
 */
using System;
using Android.Runtime;
using Com.Belvitia.Api.Models;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/PreferredPaymentMethodsListener", "", "Com.Belvitia.Api.Interfaces.IPreferredPaymentMethodsListenerInvoker")]
	public partial interface IPreferredPaymentMethodsListener : global::Com.Belvitia.Api.Interfaces.IBraintreeListener, IJavaObject, IDisposable {
	    /// <summary>
	    /// Maps the Java method onPreferredPaymentMethodsFetched to the handler getter in the
	    /// invoker, which routes calls coming from Java.
	    /// </summary>
	    [Register ("onPreferredPaymentMethodsFetched", "(Lcom/belvitia/api/models/PreferredPaymentMethodsResult;)V", "GetOnPreferredPaymentMethodsFetched_Lcom_belvitia_api_models_PreferredPaymentMethodsResult_Handler:Com.Belvitia.Api.Interfaces.IPreferredPaymentMethodsListenerInvoker, braintree")]
		void OnPreferredPaymentMethodsFetched (global::Com.Belvitia.Api.Models.PreferredPaymentMethodsResult? p0);
	}

	internal class IPreferredPaymentMethodsListenerInvoker : InterfaceInvoker<IPreferredPaymentMethodsListener>, IPreferredPaymentMethodsListener {
		public IPreferredPaymentMethodsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onPreferredPaymentMethodsFetched;
		/// <summary>
		/// Creates the marshalling delegate once with ??= and shares it across invokers.
		/// </summary>
		static Delegate GetOnPreferredPaymentMethodsFetched_Lcom_belvitia_api_models_PreferredPaymentMethodsResult_Handler ()
			=> cb_onPreferredPaymentMethodsFetched ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPreferredPaymentMethodsFetched);

		/// <summary>
		/// The result handle is wrapped without transfer, because the Java caller still owns it.
		/// </summary>
		static void n_OnPreferredPaymentMethodsFetched (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPreferredPaymentMethodsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPreferredPaymentMethodsFetched (GetObject<PreferredPaymentMethodsResult> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_onPreferredPaymentMethodsFetched;
		/// <summary>
		/// The method ID starts at zero and is filled on the first call, so later calls skip the
		/// lookup.
		/// </summary>
		public unsafe void OnPreferredPaymentMethodsFetched (PreferredPaymentMethodsResult? p0)
		{
			if (id_onPreferredPaymentMethodsFetched == IntPtr.Zero)
				id_onPreferredPaymentMethodsFetched = JNIEnv.GetMethodID (class_ref, "onPreferredPaymentMethodsFetched", "(Lcom/belvitia/api/models/PreferredPaymentMethodsResult;)V");
			// The result's handle is the only argument.
			JValue* __args = stackalloc JValue [] { new JValue (p0) };
			JNIEnv.CallVoidMethod (Handle, id_onPreferredPaymentMethodsFetched, __args);
		}
	}
}
