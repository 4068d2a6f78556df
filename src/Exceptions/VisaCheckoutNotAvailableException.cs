/*
 * Binds a Java exception class whose only public constructor takes a message string, and whose
 * base is another exception wrapper in the same namespace. Construction follows a fixed order:
 * start the Java instance, adopt its reference with SetHandle, then run the Java constructor
 * through FinishCreateInstance.
 */
using Android.Runtime;
using System;

namespace Com.Belvitia.Api.Exceptions {
    [global::Android.Runtime.Register ("com/belvitia/api/exceptions/VisaCheckoutNotAvailableException", DoNotGenerateAcw=true)]
    public class VisaCheckoutNotAvailableException : global::Com.Belvitia.Api.Exceptions.BraintreeException {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one.
		/// </summary>
		protected VisaCheckoutNotAvailableException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belvitia/api/exceptions/VisaCheckoutNotAvailableException", typeof (VisaCheckoutNotAvailableException));
		
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belvitia.api.exceptions']/class[@name='VisaCheckoutNotAvailableException']/constructor[@name='VisaCheckoutNotAvailableException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe VisaCheckoutNotAvailableException (string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The converted string is needed only until the Java constructor has run, so it is
			// released in finally on every path.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_message);
				// Adopting the reference before the constructor runs lets the new Java object be
				// matched to this managed object during construction.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}
	}
}
