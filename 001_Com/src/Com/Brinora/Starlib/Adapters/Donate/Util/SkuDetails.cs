using System;
using Android.Runtime;

namespace Com.Brinora.Starlib.Adapters.Donate.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='SkuDetails']"
	[global::Android.Runtime.Register ("com/brinora/starlib/adapters/donate/util/SkuDetails", DoNotGenerateAcw=true)]
	public class SkuDetails : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/brinora/starlib/adapters/donate/util/SkuDetails", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SkuDetails); }
		}

		protected SkuDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
