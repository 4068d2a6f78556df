/*
 * Wraps a Java object that implements the Beta annotation interface so managed code can call its
 * four methods, and declares a matching managed attribute. IBetaInvoker is built from a raw JNI
 * handle. The constructor first checks that the object is an instance of the annotation type. It
 * then keeps a global reference to the object's concrete class, which each method uses to look up
 * and cache its JNI method ID. The static n_ functions work in the other direction, turning calls
 * that arrive from Java into calls on the managed object, and Dispose releases the global class
 * reference before the base wrapper is torn down.
 */
using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Annotations {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belvitia.api.annotations']/interface[@name='Beta']"
	[global::Android.Runtime.Register ("com/belvitia/api/annotations/Beta", DoNotGenerateAcw=true)]
	internal class IBetaInvoker : global::Java.Lang.Object, global::Com.Belvitia.Api.Annotations.IBeta {
		/// <summary>
		/// _members describes the Java annotation interface itself, and java_class_ref reads its
		/// class handle for the instance check in Validate. The per-instance class_ref holds the
		/// wrapped object's concrete class instead.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/annotations/Beta", typeof (IBetaInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Belvitia.Api.Annotations.IBeta? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Annotations.IBeta> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object is not an instance of
		/// the annotation type throws InvalidCastException before the wrapper takes it. The message
		/// names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belvitia.api.annotations.Beta"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only once: after the first call class_ref is zero, so
		/// a second Dispose skips the delete. The reference is released before base.Dispose runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run by this point. GetObjectClass yields a local reference that is
		/// only valid during the current native call, so it is promoted to a global reference and
		/// the local one is freed at once.
		/// </summary>
		public IBetaInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		/// <summary>
		/// Called from Java: resolves the receiver's managed peer without taking ownership, then
		/// hands the returned Class back to Java as a new local reference.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belvitia.Api.Annotations.IBeta? __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Annotations.IBeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		IntPtr id_annotationType;
		/// <summary>
		/// Looks up the method ID once per instance against the concrete class. The returned local
		/// reference is transferred to the Class wrapper, which then owns releasing it.
		/// </summary>
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Com.Belvitia.Api.Annotations.IBeta? __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Annotations.IBeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		/// <summary>
		/// Packs obj into a one-element stack buffer that lives only for this call, then invokes
		/// Java equals on the wrapped object.
		/// </summary>
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj);
			return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
		}

		static Delegate? cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belvitia.Api.Annotations.IBeta? __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Annotations.IBeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		static Delegate? cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belvitia.Api.Annotations.IBeta? __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Annotations.IBeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		/// <summary>
		/// Converts the returned Java string to a managed string and frees its local reference in
		/// the same step.
		/// </summary>
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

	}

	/// <summary>
	/// Managed counterpart of the Java annotation named in the Annotation attribute; it carries no
	/// members.
	/// </summary>
	[global::Android.Runtime.Annotation ("com.belvitia.api.annotations.Beta" )]
	public class BetaAttribute : System.Attribute {
		public BetaAttribute ()
		{
		}
	}
}
