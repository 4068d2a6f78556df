/*
 * Declares a listener for a fetched configuration, and an invoker that lets managed code call a
 * Java implementation, while the static handler lets Java call a managed one.
 */
using System;
using Android.Runtime;
using Com.Belvitia.Api.Models;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/ConfigurationListener", "", "Com.Belvitia.Api.Interfaces.IConfigurationListenerInvoker")]
    public partial interface IConfigurationListener : global::Com.Belvitia.Api.Interfaces.IBraintreeListener, IJavaObject, IDisposable {
	    [Register ("onConfigurationFetched", "(Lcom/belvitia/api/models/Configuration;)V", "GetOnConfigurationFetched_Lcom_belvitia_api_models_Configuration_Handler:Com.Belvitia.Api.Interfaces.IConfigurationListenerInvoker, braintree")]
		void OnConfigurationFetched (global::Com.Belvitia.Api.Models.Configuration? p0);
	}

	internal class IConfigurationListenerInvoker : InterfaceInvoker<IConfigurationListener>, IConfigurationListener {
		public IConfigurationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onConfigurationFetched;
		static Delegate GetOnConfigurationFetched_Lcom_belvitia_api_models_Configuration_Handler ()
			=> cb_onConfigurationFetched ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConfigurationFetched);

		/// <summary>
		/// Both handles belong to the Java caller for the duration of the call, so neither wrapper
		/// takes ownership.
		/// </summary>
		static void n_OnConfigurationFetched (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IConfigurationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConfigurationFetched (GetObject<Configuration> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_onConfigurationFetched;
		/// <summary>
		/// A zero method ID marks it as not yet looked up. The lookup runs against class_ref once
		/// per invoker.
		/// </summary>
		public unsafe void OnConfigurationFetched (Configuration? p0)
		{
			if (id_onConfigurationFetched == IntPtr.Zero)
				id_onConfigurationFetched = JNIEnv.GetMethodID (class_ref, "onConfigurationFetched", "(Lcom/belvitia/api/models/Configuration;)V");
			JValue* __args = stackalloc JValue [] { new JValue (p0) };
			JNIEnv.CallVoidMethod (Handle, id_onConfigurationFetched, __args);
		}
	}
}
