/*
 * Wraps a Java exception that carries a payment method nonce together with an underlying
 * exception. The public constructor creates the Java object through the registered two-argument
 * constructor and binds this managed object to it. The protected constructor only wraps a handle
 * that already exists. PaymentMethodNonce reads the nonce back by calling getPaymentMethodNonce,
 * and the static handler pair lets a Java-side call to that method reach a managed override.
 */
using System;
using Android.Runtime;
using Com.Belvitia.Api.Models;
using Java.Lang;

namespace Com.Belvitia.Api.Exceptions {
    [global::Android.Runtime.Register ("com/belvitia/api/exceptions/PaymentMethodDeleteException", DoNotGenerateAcw=true)]
    public class PaymentMethodDeleteException : global::Java.Lang.Exception {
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
		/// Used when a Java object already exists and only a managed wrapper is needed; transfer
		/// says whether the wrapper takes over the reference.
		/// </summary>
		protected PaymentMethodDeleteException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belvitia/api/exceptions/PaymentMethodDeleteException", typeof (PaymentMethodDeleteException));
		
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belvitia.api.exceptions']/class[@name='PaymentMethodDeleteException']/constructor[@name='PaymentMethodDeleteException' and count(parameter)=2 and parameter[1][@type='com.belvitia.api.models.PaymentMethodNonce'] and parameter[2][@type='java.lang.Exception']]"
		[Register (".ctor", "(Lcom/belvitia/api/models/PaymentMethodNonce;Ljava/lang/Exception;)V", "")]
		public unsafe PaymentMethodDeleteException (global::Com.Belvitia.Api.Models.PaymentMethodNonce paymentMethodNonce, global::Java.Lang.Exception exception) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the managed object is being created for an existing Java
			// peer; in that case no second Java object must be made.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// A null nonce or a null exception becomes a zero handle, which reaches the Java
			// constructor as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((paymentMethodNonce == null) ? IntPtr.Zero : paymentMethodNonce.Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((exception == null) ? IntPtr.Zero : exception.Handle);
			// Passing GetType() lets a derived managed type start its own Java class. SetHandle
			// binds the new local reference before FinishCreateInstance runs the Java constructor,
			// so calls made during construction can find this object.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/belvitia/api/models/PaymentMethodNonce;Ljava/lang/Exception;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/belvitia/api/models/PaymentMethodNonce;Ljava/lang/Exception;)V", this, __args);
		}
		
		static System.Delegate cb_getPaymentMethodNonce;
		#pragma warning disable 0169
		static System.Delegate GetGetPaymentMethodNonceHandler ()
		{
			if (cb_getPaymentMethodNonce == null)
				cb_getPaymentMethodNonce = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaymentMethodNonce);
			return cb_getPaymentMethodNonce;
		}

		static IntPtr n_GetPaymentMethodNonce (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belvitia.Api.Exceptions.PaymentMethodDeleteException __this = global::Java.Lang.Object.GetObject<Com.Belvitia.Api.Exceptions.PaymentMethodDeleteException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PaymentMethodNonce);
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// The property is virtual so a subclass can override it. The getter calls Java virtually
		/// and takes ownership of the returned local reference.
		/// </summary>
		public virtual unsafe global::Com.Belvitia.Api.Models.PaymentMethodNonce PaymentMethodNonce {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api.exceptions']/class[@name='PaymentMethodDeleteException']/method[@name='getPaymentMethodNonce' and count(parameter)=0]"
			[Register ("getPaymentMethodNonce", "()Lcom/belvitia/api/models/PaymentMethodNonce;", "GetGetPaymentMethodNonceHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Models.PaymentMethodNonce> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPaymentMethodNonce.()Lcom/belvitia/api/models/PaymentMethodNonce;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
