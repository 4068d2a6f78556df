/*
 * Checks that a Java Beta annotation, read through Class.getAnnotation over JNI, comes back as the
 * IBetaInvoker wrapper and answers AnnotationType, ToString, Equals and GetHashCode from Java. It
 * also checks that GetObject refuses to wrap an object that is no annotation as IBeta.
 */
using System;
using Android.Runtime;
using Com.Belvitia.Api.Annotations;
using Com.Belvitia.Api.Models;
using Xunit;

namespace Braintree.Tests {
	public class BetaTests {
		/// <summary>
		/// Gives null when the class carries no Beta annotation, since getAnnotation then returns
		/// null and GetObject turns a zero handle into null.
		/// </summary>
		static unsafe IBeta? BetaOf (string className)
		{
			IntPtr getAnnotation = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Class"), "getAnnotation", "(Ljava/lang/Class;)Ljava/lang/annotation/Annotation;");
			JValue beta = new JValue (JNIEnv.FindClass ("com/belvitia/api/annotations/Beta"));
			return Java.Lang.Object.GetObject<IBeta> (JNIEnv.CallObjectMethod (JNIEnv.FindClass (className), getAnnotation, &beta), JniHandleOwnership.TransferLocalRef);
		}

		[Fact]
		public void BetaAnnotationAnswersFromJava ()
		{
			IBeta beta = BetaOf ("com/belvitia/api/models/ThreeDSecureLookup")!;

			Assert.Equal ("Com.Belvitia.Api.Annotations.IBetaInvoker", beta.GetType ().FullName);
			Assert.Equal ("com.belvitia.api.annotations.Beta", beta.AnnotationType ().Name);
			Assert.Equal ("@com.belvitia.api.annotations.Beta()", beta.ToString ());
			// Two lookups give two separate wrappers, which must still compare equal through
			// Java's equals.
			Assert.True (beta.Equals ((Java.Lang.Object) BetaOf ("com/belvitia/api/models/ThreeDSecureLookup")!));
			Assert.False (beta.Equals (Jvm.New<Configuration> ("com/belvitia/api/models/Configuration")));
			// A Java annotation with no members hashes to 0, because its hash is the sum of its
			// members' hashes.
			Assert.Equal (0, beta.GetHashCode ());
		}

		[Fact]
		public void OnlyABetaIsWrappedAsIBeta ()
		{
			IntPtr configuration = Jvm.New ("com/belvitia/api/models/Configuration");

			// Configuration does not implement Beta, so the conversion throws rather than
			// returning a wrapper.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IBeta> (configuration, JniHandleOwnership.DoNotTransfer));
		}
	}
}
