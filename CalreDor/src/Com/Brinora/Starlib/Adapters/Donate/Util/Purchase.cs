/*
 * Managed peer for the Java class com/brinora/starlib/adapters/donate/util/Purchase, with no Java
 * methods bound. It can only wrap a Java reference passed to the protected constructor and name
 * its Java class for base-class calls.
 */
using System;
using Android.Runtime;

namespace Com.Brinora.Starlib.Adapters.Donate.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='Purchase']"
	[global::Android.Runtime.Register ("com/brinora/starlib/adapters/donate/util/Purchase", DoNotGenerateAcw=true)]
	public class Purchase : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first read and returns the cached
				// handle on later reads.
				return JNIEnv.FindClass ("com/brinora/starlib/adapters/donate/util/Purchase", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Purchase); }
		}

		protected Purchase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
