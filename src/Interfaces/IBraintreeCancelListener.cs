/*
 * Declares a cancel listener taking one int, and an invoker that bridges calls both ways between
 * it and a Java implementation.
 */
using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/BraintreeCancelListener", "", "Com.Belvitia.Api.Interfaces.IBraintreeCancelListenerInvoker")]
	public partial interface IBraintreeCancelListener : global::Com.Belvitia.Api.Interfaces.IBraintreeListener, IJavaObject, IDisposable {
	    [Register ("onCancel", "(I)V", "GetOnCancel_IHandler:Com.Belvitia.Api.Interfaces.IBraintreeCancelListenerInvoker, braintree")]
		void OnCancel (int p0);
	}

	internal class IBraintreeCancelListenerInvoker : InterfaceInvoker<IBraintreeCancelListener>, IBraintreeCancelListener {
		public IBraintreeCancelListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onCancel;
		static Delegate GetOnCancel_IHandler ()
			=> cb_onCancel ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnCancel);

		/// <summary>
		/// The int arrives by value, so only the receiver needs resolving to its managed peer.
		/// </summary>
		static void n_OnCancel (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = GetObject<IBraintreeCancelListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancel (p0);
		}

		IntPtr id_onCancel;
		/// <summary>
		/// The method ID is looked up once per invoker and then reused; the int is passed in a
		/// one-element stack buffer.
		/// </summary>
		public unsafe void OnCancel (int p0)
		{
			if (id_onCancel == IntPtr.Zero)
				id_onCancel = JNIEnv.GetMethodID (class_ref, "onCancel", "(I)V");
			JValue* __args = stackalloc JValue [] { new JValue (p0) };
			JNIEnv.CallVoidMethod (Handle, id_onCancel, __args);
		}
	}
}
