/*
 * Managed peer for the Java activity com/brinora/starlib/MainActivity, an Activity subclass that
 * adds only construction. The public constructor creates and initializes the Java object, and the
 * protected one wraps an existing reference.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Com.Brinora.Starlib {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brinora.starlib']/class[@name='MainActivity']"
	[global::Android.Runtime.Register ("com/brinora/starlib/MainActivity", DoNotGenerateAcw=true)]
	public class MainActivity : global::Android.App.Activity {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/brinora/starlib/MainActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MainActivity); }
		}

		protected MainActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brinora.starlib']/class[@name='MainActivity']/constructor[@name='MainActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MainActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass allocates an instance of its own Java class, found from its type,
			// and runs that class's ()V constructor. Only an exact MainActivity uses the cached
			// constructor id on this class. In both paths allocation comes before the Java
			// constructor, so the peer exists first.
			if (GetType () != typeof (MainActivity)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
