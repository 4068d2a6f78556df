/*
 * Declares a listener called when a lookup completes, receiving both the original request and the
 * lookup result, and an invoker that bridges the call between Java and managed code.
 */
using System;
using Android.Runtime;
using Com.Belvitia.Api.Models;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/ThreeDSecureLookupListener", "", "Com.Belvitia.Api.Interfaces.IThreeDSecureLookupListenerInvoker")]
	public partial interface IThreeDSecureLookupListener : IJavaObject, IDisposable {

	    // Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.interfaces']/interface[@name='ThreeDSecureLookupListener']/method[@name='onLookupComplete' and count(parameter)=2 and parameter[1][@type='com.belvitia.api.models.ThreeDSecureRequest'] and parameter[2][@type='com.belvitia.api.models.ThreeDSecureLookup']]"
	    [Register ("onLookupComplete", "(Lcom/belvitia/api/models/ThreeDSecureRequest;Lcom/belvitia/api/models/ThreeDSecureLookup;)V", "GetOnLookupComplete_Lcom_belvitia_api_models_ThreeDSecureRequest_Lcom_belvitia_api_models_ThreeDSecureLookup_Handler:Com.Belvitia.Api.Interfaces.IThreeDSecureLookupListenerInvoker, braintree")]
		void OnLookupComplete (global::Com.Belvitia.Api.Models.ThreeDSecureRequest? p0, global::Com.Belvitia.Api.Models.ThreeDSecureLookup? p1);
	}

	internal class IThreeDSecureLookupListenerInvoker : InterfaceInvoker<IThreeDSecureLookupListener>, IThreeDSecureLookupListener {
		public IThreeDSecureLookupListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onLookupComplete;
		/// <summary>
		/// Uses the delegate shape that has two reference parameters after the environment and
		/// receiver.
		/// </summary>
		static Delegate GetOnLookupComplete_Lcom_belvitia_api_models_ThreeDSecureRequest_Lcom_belvitia_api_models_ThreeDSecureLookup_Handler ()
			=> cb_onLookupComplete ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnLookupComplete);

		/// <summary>
		/// Wraps the request and the lookup result separately, each without ownership transfer, and
		/// passes them in the same order to the managed method.
		/// </summary>
		static void n_OnLookupComplete (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IThreeDSecureLookupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLookupComplete (GetObject<ThreeDSecureRequest> (native_p0, JniHandleOwnership.DoNotTransfer), GetObject<ThreeDSecureLookup> (native_p1, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_onLookupComplete;
		/// <summary>
		/// Both arguments are passed by handle in a two-element stack buffer, in the order the Java
		/// signature lists them: request first, lookup second.
		/// </summary>
		public unsafe void OnLookupComplete (ThreeDSecureRequest? p0, ThreeDSecureLookup? p1)
		{
			// The signature string must match the Java method exactly, or GetMethodID finds no
			// method.
			if (id_onLookupComplete == IntPtr.Zero)
				id_onLookupComplete = JNIEnv.GetMethodID (class_ref, "onLookupComplete", "(Lcom/belvitia/api/models/ThreeDSecureRequest;Lcom/belvitia/api/models/ThreeDSecureLookup;)V");
			JValue* __args = stackalloc JValue [] { new JValue (p0), new JValue (p1) };
			JNIEnv.CallVoidMethod (Handle, id_onLookupComplete, __args);
		}
	}
}
