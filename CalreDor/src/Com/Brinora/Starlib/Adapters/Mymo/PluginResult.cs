/*
 * Managed peer for the Java class com/brinora/starlib/adapters/mymo/PluginResult, which binds no
 * methods. It can only wrap a Java reference given to its protected constructor, and it reports
 * its class through a lookup cached on first use.
 */
using System;
using Android.Runtime;

namespace Com.Brinora.Starlib.Adapters.Mymo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brinora.starlib.adapters.mymo']/class[@name='PluginResult']"
	[global::Android.Runtime.Register ("com/brinora/starlib/adapters/mymo/PluginResult", DoNotGenerateAcw=true)]
	public class PluginResult : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/brinora/starlib/adapters/mymo/PluginResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PluginResult); }
		}

		protected PluginResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
