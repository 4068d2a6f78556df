using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Exceptions {
    [global::Android.Runtime.Register ("com/belvitia/api/exceptions/BraintreeException", DoNotGenerateAcw=true)]
    public class BraintreeException : global::Java.Lang.Exception {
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

		protected BraintreeException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belvitia/api/exceptions/BraintreeException", typeof (BraintreeException));
	}
}
