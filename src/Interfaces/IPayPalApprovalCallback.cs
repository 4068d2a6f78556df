/*
 * Declares an approval callback with a cancel method and a completion method that receives an
 * Android Intent, and an invoker that bridges both methods between Java and managed code. Each
 * method has its own cached delegate for incoming calls and its own cached method ID for outgoing
 * ones.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/PayPalApprovalCallback", "", "Com.Belvitia.Api.Interfaces.IPayPalApprovalCallbackInvoker")]
	public partial interface IPayPalApprovalCallback : IJavaObject, IDisposable {
	    [Register ("onCancel", "()V", "GetOnCancelHandler:Com.Belvitia.Api.Interfaces.IPayPalApprovalCallbackInvoker, braintree")]
		void OnCancel ();

	    [Register ("onComplete", "(Landroid/content/Intent;)V", "GetOnComplete_Landroid_content_Intent_Handler:Com.Belvitia.Api.Interfaces.IPayPalApprovalCallbackInvoker, braintree")]
		void OnComplete (Intent? p0);
	}

	internal class IPayPalApprovalCallbackInvoker : InterfaceInvoker<IPayPalApprovalCallback>, IPayPalApprovalCallback {
		public IPayPalApprovalCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onCancel;
		/// <summary>
		/// OnCancel takes no arguments, so it uses the delegate shape with only the environment and
		/// receiver and a void result.
		/// </summary>
		static Delegate GetOnCancelHandler ()
			=> cb_onCancel ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancel);

		static void n_OnCancel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPayPalApprovalCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancel ();
		}

		IntPtr id_onCancel;
		public unsafe void OnCancel ()
		{
			if (id_onCancel == IntPtr.Zero)
				id_onCancel = JNIEnv.GetMethodID (class_ref, "onCancel", "()V");
			// With no arguments, the call needs no argument buffer.
			JNIEnv.CallVoidMethod (Handle, id_onCancel);
		}

		static Delegate? cb_onComplete;
		static Delegate GetOnComplete_Landroid_content_Intent_Handler ()
			=> cb_onComplete ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnComplete);

		/// <summary>
		/// The Intent is wrapped without taking ownership, so the Java caller keeps its reference.
		/// </summary>
		static void n_OnComplete (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPayPalApprovalCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnComplete (GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		IntPtr id_onComplete;
		/// <summary>
		/// The Intent's handle is passed in a one-element stack buffer that lives only for this
		/// call.
		/// </summary>
		public unsafe void OnComplete (global::Android.Content.Intent? p0)
		{
			if (id_onComplete == IntPtr.Zero)
				id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "(Landroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [] { new JValue (p0) };
			JNIEnv.CallVoidMethod (Handle, id_onComplete, __args);
		}
	}
}
