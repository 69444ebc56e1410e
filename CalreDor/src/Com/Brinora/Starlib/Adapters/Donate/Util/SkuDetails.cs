/*
 * Managed peer for the Java class com/brinora/starlib/adapters/donate/util/SkuDetails, whose one
 * binding is the getPrice string getter, exposed as Price. Calls go both ways. Price calls into
 * Java, and the handler named in the Register attribute lets Java reach an overriding Price
 * through n_GetPrice.
 */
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

		static Delegate cb_getPrice;
#pragma warning disable 0169
		static Delegate GetGetPriceHandler ()
		{
			if (cb_getPrice == null)
				cb_getPrice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrice);
			return cb_getPrice;
		}

		/// <summary>
		/// GetObject wraps native__this without taking ownership of the reference. NewString hands
		/// Java a new local string reference, and a null Price becomes IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetPrice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.SkuDetails __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.SkuDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Price);
		}
#pragma warning restore 0169

		static IntPtr id_getPrice;
		public virtual string Price {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='SkuDetails']/method[@name='getPrice' and count(parameter)=0]"
			[Register ("getPrice", "()Ljava/lang/String;", "GetGetPriceHandler")]
			get {
				if (id_getPrice == IntPtr.Zero)
					id_getPrice = JNIEnv.GetMethodID (class_ref, "getPrice", "()Ljava/lang/String;");
				// For an exact SkuDetails, the call dispatches virtually in Java. For a managed
				// subclass it calls getPrice nonvirtually on this class so that Java's own
				// implementation runs, because a virtual call would come back to the subclass
				// override through n_GetPrice.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPrice), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrice", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
