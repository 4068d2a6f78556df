using System;
using Android.Runtime;
using Com.Belvitia.Api.Models;

namespace Com.Belvitia.Api.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belvitia.api.interfaces']/interface[@name='UnionPayListener']"
	[global::Android.Runtime.Register ("com/belvitia/api/interfaces/UnionPayListener", "", "Com.Belvitia.Api.Interfaces.IUnionPayListenerInvoker")]
	public interface IUnionPayListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Com.Belvitia.Api.Interfaces.IBraintreeListener {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.interfaces']/interface[@name='UnionPayListener']/method[@name='onCapabilitiesFetched' and count(parameter)=1 and parameter[1][@type='com.belvitia.api.models.UnionPayCapabilities']]"
		[global::Android.Runtime.Register ("onCapabilitiesFetched", "(Lcom/belvitia/api/models/UnionPayCapabilities;)V", "GetOnCapabilitiesFetched_Lcom_belvitia_api_models_UnionPayCapabilities_Handler:Com.Belvitia.Api.Interfaces.IUnionPayListenerInvoker, braintree")]
		void OnCapabilitiesFetched (global::Com.Belvitia.Api.Models.UnionPayCapabilities p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.interfaces']/interface[@name='UnionPayListener']/method[@name='onSmsCodeSent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("onSmsCodeSent", "(Ljava/lang/String;Z)V", "GetOnSmsCodeSent_Ljava_lang_String_ZHandler:Com.Belvitia.Api.Interfaces.IUnionPayListenerInvoker, braintree")]
		void OnSmsCodeSent (string p0, bool p1);
		
	}

	internal class IUnionPayListenerInvoker : InterfaceInvoker<IUnionPayListener>, IUnionPayListener {
		public IUnionPayListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onCapabilitiesFetched;
		static Delegate GetOnCapabilitiesFetched_Lcom_belvitia_api_models_UnionPayCapabilities_Handler ()
			=> cb_onCapabilitiesFetched ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCapabilitiesFetched);

		static void n_OnCapabilitiesFetched (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IUnionPayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCapabilitiesFetched (GetObject<UnionPayCapabilities> (native_p0, JniHandleOwnership.DoNotTransfer)!);
		}

		IntPtr id_onCapabilitiesFetched;
		public unsafe void OnCapabilitiesFetched (UnionPayCapabilities p0)
		{
			if (id_onCapabilitiesFetched == IntPtr.Zero)
				id_onCapabilitiesFetched = JNIEnv.GetMethodID (class_ref, "onCapabilitiesFetched", "(Lcom/belvitia/api/models/UnionPayCapabilities;)V");
			JValue* __args = stackalloc JValue [] { new JValue (p0) };
			JNIEnv.CallVoidMethod (Handle, id_onCapabilitiesFetched, __args);
		}

		static Delegate? cb_onSmsCodeSent;
		static Delegate GetOnSmsCodeSent_Ljava_lang_String_ZHandler ()
			=> cb_onSmsCodeSent ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnSmsCodeSent);

		static void n_OnSmsCodeSent (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = GetObject<IUnionPayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSmsCodeSent (JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!, p1);
		}

		IntPtr id_onSmsCodeSent;
		public unsafe void OnSmsCodeSent (string p0, bool p1)
		{
			if (id_onSmsCodeSent == IntPtr.Zero)
				id_onSmsCodeSent = JNIEnv.GetMethodID (class_ref, "onSmsCodeSent", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [] { new JValue (native_p0), new JValue (p1) };
				JNIEnv.CallVoidMethod (Handle, id_onSmsCodeSent, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
