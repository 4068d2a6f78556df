/*
 * Declares a listener that receives a list of payment method nonces, and an invoker that converts
 * between a managed IList and a Java List when the call crosses sides.
 */
using System;
using Android.Runtime;
using Com.Belvitia.Api.Models;
using System.Collections.Generic;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/PaymentMethodNoncesUpdatedListener", "", "Com.Belvitia.Api.Interfaces.IPaymentMethodNoncesUpdatedListenerInvoker")]
	public partial interface IPaymentMethodNoncesUpdatedListener : IBraintreeListener, IJavaObject, IDisposable {

		[Register ("onPaymentMethodNoncesUpdated", "(Ljava/util/List;)V", "GetOnPaymentMethodNoncesUpdated_Ljava_util_List_Handler:Com.Belvitia.Api.Interfaces.IPaymentMethodNoncesUpdatedListenerInvoker, braintree")]
		void OnPaymentMethodNoncesUpdated (IList<global::Com.Belvitia.Api.Models.PaymentMethodNonce>? p0);
	}

	internal class IPaymentMethodNoncesUpdatedListenerInvoker : InterfaceInvoker<IPaymentMethodNoncesUpdatedListener>, IPaymentMethodNoncesUpdatedListener {
		public IPaymentMethodNoncesUpdatedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onPaymentMethodNoncesUpdated;
		static Delegate GetOnPaymentMethodNoncesUpdated_Ljava_util_List_Handler ()
			=> cb_onPaymentMethodNoncesUpdated ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPaymentMethodNoncesUpdated);

		/// <summary>
		/// Wraps the incoming Java List as a JavaList without taking ownership of the caller's
		/// reference.
		/// </summary>
		static void n_OnPaymentMethodNoncesUpdated (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPaymentMethodNoncesUpdatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPaymentMethodNoncesUpdated (JavaList<PaymentMethodNonce>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_onPaymentMethodNoncesUpdated;
		/// <summary>
		/// Unlike the single-object listeners, this method must build a Java list argument before
		/// the call and release it afterwards.
		/// </summary>
		public unsafe void OnPaymentMethodNoncesUpdated (IList<PaymentMethodNonce>? p0)
		{
			if (id_onPaymentMethodNoncesUpdated == IntPtr.Zero)
				id_onPaymentMethodNoncesUpdated = JNIEnv.GetMethodID (class_ref, "onPaymentMethodNoncesUpdated", "(Ljava/util/List;)V");
			// Converts the managed list into a Java List local reference; the finally block
			// deletes it on every path, including when the call throws.
			IntPtr native_p0 = JavaList<PaymentMethodNonce>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [] { new JValue (native_p0) };
				JNIEnv.CallVoidMethod (Handle, id_onPaymentMethodNoncesUpdated, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
