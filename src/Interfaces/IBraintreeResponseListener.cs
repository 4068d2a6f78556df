/*
 * Declares a response listener with one generic type parameter that is erased to Object on the
 * Java side, plus an invoker that bridges the call in both directions.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/BraintreeResponseListener", "", "Com.Belvitia.Api.Interfaces.IBraintreeResponseListenerInvoker")]
	[JavaTypeParameters (new string [] {"T"})]
	public partial interface IBraintreeResponseListener : IJavaObject, IDisposable {

	    // Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.interfaces']/interface[@name='BraintreeResponseListener']/method[@name='onResponse' and count(parameter)=1 and parameter[1][@type='T']]"
	    [Register ("onResponse", "(Ljava/lang/Object;)V", "GetOnResponse_Ljava_lang_Object_Handler:Com.Belvitia.Api.Interfaces.IBraintreeResponseListenerInvoker, braintree")]
		void OnResponse (global::Java.Lang.Object? p0);
	}

	internal class IBraintreeResponseListenerInvoker : InterfaceInvoker<IBraintreeResponseListener>, IBraintreeResponseListener {
		public IBraintreeResponseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onResponse;
		static Delegate GetOnResponse_Ljava_lang_Object_Handler ()
			=> cb_onResponse ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnResponse);

		/// <summary>
		/// Because the parameter type is erased, the argument is wrapped as a plain
		/// Java.Lang.Object, and implementations must cast it themselves to the type they expect.
		/// </summary>
		static void n_OnResponse (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IBraintreeResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResponse (GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_onResponse;
		/// <summary>
		/// Any Java object can be passed; its handle is sent as the single argument after the
		/// method ID is cached on first use.
		/// </summary>
		public unsafe void OnResponse (global::Java.Lang.Object? p0)
		{
			if (id_onResponse == IntPtr.Zero)
				id_onResponse = JNIEnv.GetMethodID (class_ref, "onResponse", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [] { new JValue (p0) };
			JNIEnv.CallVoidMethod (Handle, id_onResponse, __args);
		}
	}
}
