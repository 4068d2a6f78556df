/*
 * Declares a queued callback with a run method and a shouldRun check that returns a boolean, and
 * an invoker that bridges both between Java and managed code.
 */
using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	[Register ("com/belvitia/api/interfaces/QueuedCallback", "", "Com.Belvitia.Api.Interfaces.IQueuedCallbackInvoker")]
    public partial interface IQueuedCallback : IJavaObject, IDisposable {
	    [Register ("run", "()V", "GetRunHandler:Com.Belvitia.Api.Interfaces.IQueuedCallbackInvoker, braintree")]
		void Run ();

	    [Register ("shouldRun", "()Z", "GetShouldRunHandler:Com.Belvitia.Api.Interfaces.IQueuedCallbackInvoker, braintree")]
		bool ShouldRun ();
	}

	internal class IQueuedCallbackInvoker : InterfaceInvoker<IQueuedCallback>, IQueuedCallback {
		public IQueuedCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_run;
		static Delegate GetRunHandler ()
			=> cb_run ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);

		/// <summary>
		/// Resolves the receiver without taking ownership and runs the managed Run.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IQueuedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Run ();
		}

		IntPtr id_run;
		public unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			JNIEnv.CallVoidMethod (Handle, id_run);
		}

		static Delegate? cb_shouldRun;
		static Delegate GetShouldRunHandler ()
			=> cb_shouldRun ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldRun);

		/// <summary>
		/// Returns the managed implementation's answer straight to the Java caller as a boolean.
		/// </summary>
		static bool n_ShouldRun (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IQueuedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShouldRun ();
		}

		IntPtr id_shouldRun;
		/// <summary>
		/// Calls shouldRun with no arguments and returns its boolean result; the method ID is
		/// cached after the first call.
		/// </summary>
		public unsafe bool ShouldRun ()
		{
			if (id_shouldRun == IntPtr.Zero)
				id_shouldRun = JNIEnv.GetMethodID (class_ref, "shouldRun", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_shouldRun);
		}
	}
}
