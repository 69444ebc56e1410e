/*
 * Managed peer for the Java class com/brinora/starlib/adapters/JSAdapter, with no bound members.
 * It wraps an existing Java reference through the protected constructor, and class_ref looks the
 * class up once, caching its handle in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Brinora.Starlib.Adapters {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brinora.starlib.adapters']/class[@name='JSAdapter']"
	[global::Android.Runtime.Register ("com/brinora/starlib/adapters/JSAdapter", DoNotGenerateAcw=true)]
	public class JSAdapter : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/brinora/starlib/adapters/JSAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JSAdapter); }
		}

		protected JSAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
