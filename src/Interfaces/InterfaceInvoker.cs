/*
 * Wraps a Java object that is known to implement TInterface's Java interface, whose name comes
 * from TInterface's [Register] attribute. The constructor first checks the handle against that
 * interface. It then keeps a global reference to the object's runtime class for ThresholdClass,
 * and Dispose releases that reference before the base drops the object itself.
 */
using System;
using System.Reflection;
using Android.Runtime;

namespace Com.Belvitia.Api.Interfaces {
	// The plumbing of every invoker: it wraps a Java object that implements TInterface's Java interface.
	internal abstract class InterfaceInvoker<TInterface> : global::Java.Lang.Object where TInterface : IJavaObject {
		static readonly string java_name = typeof (TInterface).GetCustomAttribute<RegisterAttribute> ()!.Name;
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers (java_name, typeof (TInterface));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => GetType ();

		protected IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			// The check runs as the base constructor's argument, so a handle of another class is
			// refused before the base takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, _members.JniPeerType.PeerReference.Handle))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), java_name.Replace ('/', '.')));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// A second Dispose finds class_ref zero and deletes nothing.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected InterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference, so it is promoted to a global one that
			// outlives the current native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
