/*
 * Exposes the Java class PermissionUtils to .NET through JNI. The Java class reference and method
 * IDs are cached in static fields on first use. Its one operation, HasPermission, converts the
 * managed string to a Java string, calls the static Java method, and releases that string
 * afterward.
 */
using System;
using Android.Runtime;

namespace Com.Brinora.Starlib.Adapters.Push
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PermissionUtils']"
	[Register ("com/brinora/starlib/adapters/push/PermissionUtils", DoNotGenerateAcw=true)]
	public class PermissionUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached Java class reference, filled by FindClass the first time class_ref is read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/brinora/starlib/adapters/push/PermissionUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PermissionUtils); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value sets whether this wrapper
		/// owns javaReference.
		/// </summary>
		protected PermissionUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PermissionUtils']/constructor[@name='PermissionUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PermissionUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
  
			// A managed subclass gets a Java object of its own Java type, built from GetType(),
			// instead of a plain PermissionUtils.
			if (GetType () != typeof (PermissionUtils)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Static method ID of hasPermission, resolved lazily on the first call.
		/// </summary>
		static IntPtr id_hasPermission_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PermissionUtils']/method[@name='hasPermission' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("hasPermission", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool HasPermission (global::Android.Content.Context p0, string p1)
		{
			if (id_hasPermission_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_hasPermission_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "hasPermission", "(Landroid/content/Context;Ljava/lang/String;)Z");
			// NewString creates a JNI local reference that must be freed. The finally block
			// releases it even when the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The result is Java's boolean, passed back unchanged.
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_hasPermission_Landroid_content_Context_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
