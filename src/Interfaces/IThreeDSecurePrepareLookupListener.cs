/*
 * Declares a listener called when preparing a lookup completes, receiving the request and a
 * string, and an invoker that bridges the call both ways. The string needs its own conversion in
 * each direction, while the request is passed as an object handle.
 */
using System;
using Android.Runtime;
using Com.Belvitia.Api.Models;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/ThreeDSecurePrepareLookupListener", "", "Com.Belvitia.Api.Interfaces.IThreeDSecurePrepareLookupListenerInvoker")]
	public partial interface IThreeDSecurePrepareLookupListener : IJavaObject, IDisposable {

	    // Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.interfaces']/interface[@name='ThreeDSecurePrepareLookupListener']/method[@name='onPrepareLookupComplete' and count(parameter)=2 and parameter[1][@type='com.belvitia.api.models.ThreeDSecureRequest'] and parameter[2][@type='java.lang.String']]"
	    [Register ("onPrepareLookupComplete", "(Lcom/belvitia/api/models/ThreeDSecureRequest;Ljava/lang/String;)V", "GetOnPrepareLookupComplete_Lcom_belvitia_api_models_ThreeDSecureRequest_Ljava_lang_String_Handler:Com.Belvitia.Api.Interfaces.IThreeDSecurePrepareLookupListenerInvoker, braintree")]
		void OnPrepareLookupComplete (global::Com.Belvitia.Api.Models.ThreeDSecureRequest? p0, string? p1);
	}

	internal class IThreeDSecurePrepareLookupListenerInvoker : InterfaceInvoker<IThreeDSecurePrepareLookupListener>, IThreeDSecurePrepareLookupListener {
		public IThreeDSecurePrepareLookupListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onPrepareLookupComplete;
		static Delegate GetOnPrepareLookupComplete_Lcom_belvitia_api_models_ThreeDSecureRequest_Ljava_lang_String_Handler ()
			=> cb_onPrepareLookupComplete ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPrepareLookupComplete);

		/// <summary>
		/// The request is wrapped as an object, while the string handle is converted into a managed
		/// string; neither reference is taken from the caller.
		/// </summary>
		static void n_OnPrepareLookupComplete (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IThreeDSecurePrepareLookupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPrepareLookupComplete (GetObject<ThreeDSecureRequest> (native_p0, JniHandleOwnership.DoNotTransfer), JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_onPrepareLookupComplete;
		/// <summary>
		/// The method ID is looked up only once. The request needs no extra reference, but the
		/// string must be converted first.
		/// </summary>
		public unsafe void OnPrepareLookupComplete (ThreeDSecureRequest? p0, string? p1)
		{
			if (id_onPrepareLookupComplete == IntPtr.Zero)
				id_onPrepareLookupComplete = JNIEnv.GetMethodID (class_ref, "onPrepareLookupComplete", "(Lcom/belvitia/api/models/ThreeDSecureRequest;Ljava/lang/String;)V");
			// The managed string becomes a new Java string local reference, which the finally
			// block deletes on every path, including when the Java method throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments go in Java order: the request's handle, then the converted string.
				JValue* __args = stackalloc JValue [] { new JValue (p0), new JValue (native_p1) };
				JNIEnv.CallVoidMethod (Handle, id_onPrepareLookupComplete, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
