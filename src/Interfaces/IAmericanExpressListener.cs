/*
 * Declares a listener for a fetched rewards balance, and an invoker that lets managed code hold
 * and call a Java object implementing it. The Register attribute on the method points the Java
 * side at the handler getter in the invoker. That getter supplies the delegate that forwards Java
 * calls into managed implementations. The invoker's own method goes the other way, calling the
 * Java method through a cached method ID.
 */
using Android.Runtime;
using Com.Belvitia.Api.Models;
using System;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/AmericanExpressListener", "", "Com.Belvitia.Api.Interfaces.IAmericanExpressListenerInvoker")]
    public partial interface IAmericanExpressListener : global::Com.Belvitia.Api.Interfaces.IBraintreeListener, IJavaObject, IDisposable {
	    [Register ("onRewardsBalanceFetched", "(Lcom/belvitia/api/models/AmericanExpressRewardsBalance;)V", "GetOnRewardsBalanceFetched_Lcom_belvitia_api_models_AmericanExpressRewardsBalance_Handler:Com.Belvitia.Api.Interfaces.IAmericanExpressListenerInvoker, braintree")]
		void OnRewardsBalanceFetched (global::Com.Belvitia.Api.Models.AmericanExpressRewardsBalance? p0);
	}

	internal class IAmericanExpressListenerInvoker : InterfaceInvoker<IAmericanExpressListener>, IAmericanExpressListener {
		public IAmericanExpressListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onRewardsBalanceFetched;
		static Delegate GetOnRewardsBalanceFetched_Lcom_belvitia_api_models_AmericanExpressRewardsBalance_Handler ()
			=> cb_onRewardsBalanceFetched ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardsBalanceFetched);

		/// <summary>
		/// Neither the receiver nor the balance is owned by the resulting wrappers, since Java
		/// still holds both references for this call.
		/// </summary>
		static void n_OnRewardsBalanceFetched (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IAmericanExpressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRewardsBalanceFetched (GetObject<AmericanExpressRewardsBalance> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_onRewardsBalanceFetched;
		public unsafe void OnRewardsBalanceFetched (AmericanExpressRewardsBalance? p0)
		{
			if (id_onRewardsBalanceFetched == IntPtr.Zero)
				id_onRewardsBalanceFetched = JNIEnv.GetMethodID (class_ref, "onRewardsBalanceFetched", "(Lcom/belvitia/api/models/AmericanExpressRewardsBalance;)V");
			JValue* __args = stackalloc JValue [] { new JValue (p0) };
			JNIEnv.CallVoidMethod (Handle, id_onRewardsBalanceFetched, __args);
		}
	}
}
