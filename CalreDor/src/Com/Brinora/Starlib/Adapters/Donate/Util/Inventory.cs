/*
 * Gives managed code access to a Java inventory object through JNI. The object holds Purchase and
 * SkuDetails objects that can be added, erased, listed, tested for and fetched by a string key.
 * Every member follows the same course: resolve and cache the Java method ID on first use, turn
 * any string argument into a temporary Java string, call the Java method, and free that string in
 * a finally block. Plain Inventory instances dispatch virtually, and managed subclasses dispatch
 * non-virtually to this Java class. Each member's static handler and n_ method route Java calls
 * back into managed overrides. No managed state is kept; the data lives in the Java object.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Brinora.Starlib.Adapters.Donate.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='Inventory']"
	[global::Android.Runtime.Register("com/brinora/starlib/adapters/donate/util/Inventory", DoNotGenerateAcw = true)]
	public class Inventory : global::Java.Lang.Object
	{


		/// <summary>
		/// Holds the Java class reference after the first FindClass through class_ref; every
		/// instance and every method-ID lookup below shares it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/brinora/starlib/adapters/donate/util/Inventory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each call compares this with GetType(): a plain Inventory gets a virtual call, and a
		/// managed subclass gets a non-virtual call to this class's Java method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Inventory); }
		}

		/// <summary>
		/// Wraps a Java Inventory that already exists without creating a new one; transfer says
		/// whether this wrapper takes over the reference.
		/// </summary>
		protected Inventory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Handler delegate built once on demand. Like the other cb_ fields here, it is reached
		/// through the name given in a Register attribute and is not called directly.
		/// </summary>
		private static Delegate cb_getAllOwnedSkus;
#pragma warning disable 0169
		static Delegate GetGetAllOwnedSkusHandler ()
		{
			if (cb_getAllOwnedSkus == null)
				cb_getAllOwnedSkus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllOwnedSkus);
			return cb_getAllOwnedSkus;
		}

		/// <summary>
		/// Runs when Java calls getAllOwnedSkus on an object whose managed type overrides
		/// AllOwnedSkus. It reads the managed list and converts it to a new local Java list handle
		/// for the caller.
		/// </summary>
		static IntPtr n_GetAllOwnedSkus (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Brinora.Starlib.Adapters.Donate.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllOwnedSkus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read resolves getAllOwnedSkus.
		/// </summary>
		static IntPtr id_getAllOwnedSkus;
		public virtual global::System.Collections.Generic.IList<string> AllOwnedSkus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='Inventory']/method[@name='getAllOwnedSkus' and count(parameter)=0]"
			[Register ("getAllOwnedSkus", "()Ljava/util/List;", "GetGetAllOwnedSkusHandler")]
			get {
				if (id_getAllOwnedSkus == IntPtr.Zero)
					id_getAllOwnedSkus = JNIEnv.GetMethodID (class_ref, "getAllOwnedSkus", "()Ljava/util/List;");
				 // TransferLocalRef gives the local reference returned by the Java call to the
				 // JavaList wrapper, so the caller does not free it.
				 if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllOwnedSkus), JniHandleOwnership.TransferLocalRef);
				 else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllOwnedSkus", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate cb_getAllProducts;
#pragma warning disable 0169
		static Delegate GetGetAllProductsHandler ()
		{
			if (cb_getAllProducts == null)
				cb_getAllProducts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllProducts);
			return cb_getAllProducts;
		}

		/// <summary>
		/// Runs when Java calls getAllProducts on a subclassed object; the managed list of
		/// SkuDetails is returned to Java as a local list handle.
		/// </summary>
		static IntPtr n_GetAllProducts (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<global::Com.Brinora.Starlib.Adapters.Donate.Util.SkuDetails>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Brinora.Starlib.Adapters.Donate.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllProducts);
		}
#pragma warning restore 0169

		static IntPtr id_getAllProducts;
		public virtual global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.SkuDetails> AllProducts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='Inventory']/method[@name='getAllProducts' and count(parameter)=0]"
			[Register ("getAllProducts", "()Ljava/util/List;", "GetGetAllProductsHandler")]
			get {
				if (id_getAllProducts == IntPtr.Zero)
					id_getAllProducts = JNIEnv.GetMethodID (class_ref, "getAllProducts", "()Ljava/util/List;");
				 // The same dispatch split as AllOwnedSkus. In the subclass branch the method ID
				 // is looked up again on every read instead of using the cached one.
				 if (GetType () == ThresholdType)
					return JavaList<global::Com.Brinora.Starlib.Adapters.Donate.Util.SkuDetails>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllProducts), JniHandleOwnership.TransferLocalRef);
				 else
					return JavaList<global::Com.Brinora.Starlib.Adapters.Donate.Util.SkuDetails>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllProducts", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate cb_getAllPurchases;
#pragma warning disable 0169
		static Delegate GetGetAllPurchasesHandler ()
		{
			if (cb_getAllPurchases == null)
				cb_getAllPurchases = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllPurchases);
			return cb_getAllPurchases;
		}

		static IntPtr n_GetAllPurchases (IntPtr jnienv, IntPtr native__this)
		{
			// Runs when Java calls getAllPurchases on a subclassed object; the managed list of
			// Purchase objects is returned to Java as a local list handle.
			return JavaList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Brinora.Starlib.Adapters.Donate.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllPurchases);
		}
#pragma warning restore 0169

		static IntPtr id_getAllPurchases;
		public virtual global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase> AllPurchases {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='Inventory']/method[@name='getAllPurchases' and count(parameter)=0]"
			[Register ("getAllPurchases", "()Ljava/util/List;", "GetGetAllPurchasesHandler")]
			get {
				if (id_getAllPurchases == IntPtr.Zero)
					id_getAllPurchases = JNIEnv.GetMethodID (class_ref, "getAllPurchases", "()Ljava/util/List;");
				 // Each read repeats the Java call and wraps the newly returned reference; nothing
				 // is cached between reads.
				 if (GetType () == ThresholdType)
					return JavaList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllPurchases), JniHandleOwnership.TransferLocalRef);
				 else
					return JavaList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllPurchases", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate cb_addPurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_;
#pragma warning disable 0169
		static Delegate GetAddPurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_Handler ()
		{
			if (cb_addPurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_ == null)
				cb_addPurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_);
			return cb_addPurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_;
		}

		/// <summary>
		/// Runs when Java calls addPurchase. Both the inventory and the Purchase argument are
		/// looked up without taking ownership, because the Java caller still holds those
		/// references, and then the virtual AddPurchase runs.
		/// </summary>
		static void n_AddPurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPurchase (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addPurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='Inventory']/method[@name='addPurchase' and count(parameter)=1 and parameter[1][@type='com.brinora.starlib.adapters.donate.util.Purchase']]"
		[Register ("addPurchase", "(Lcom/brinora/starlib/adapters/donate/util/Purchase;)V", "GetAddPurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_Handler")]
		public virtual unsafe void AddPurchase (global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase p0)
		{
			if (id_addPurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_ == IntPtr.Zero)
				id_addPurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_ = JNIEnv.GetMethodID (class_ref, "addPurchase", "(Lcom/brinora/starlib/adapters/donate/util/Purchase;)V");
			// One-slot argument block that matches the (Purchase)V signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addPurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPurchase", "(Lcom/brinora/starlib/adapters/donate/util/Purchase;)V"), __args);
		}

		private static Delegate cb_erasePurchase_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetErasePurchase_Ljava_lang_String_Handler ()
		{
			if (cb_erasePurchase_Ljava_lang_String_ == null)
				cb_erasePurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ErasePurchase_Ljava_lang_String_);
			return cb_erasePurchase_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls erasePurchase. The Java string is converted to a managed string
		/// with DoNotTransfer, so the caller's reference is not deleted here.
		/// </summary>
		static void n_ErasePurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ErasePurchase (p0);
		}
#pragma warning restore 0169

		static IntPtr id_erasePurchase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='Inventory']/method[@name='erasePurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("erasePurchase", "(Ljava/lang/String;)V", "GetErasePurchase_Ljava_lang_String_Handler")]
		public virtual unsafe void ErasePurchase (string p0)
		{
			if (id_erasePurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_erasePurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "erasePurchase", "(Ljava/lang/String;)V");
			// Temporary Java string for the key. It is deleted in finally so the local reference
			// is released even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Plain instances use the cached ID with a virtual call; subclasses look up the ID
				// again and bind the call to this class, so a subclass that calls base does not
				// re-enter its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_erasePurchase_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "erasePurchase", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		private static Delegate cb_getPurchase_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPurchase_Ljava_lang_String_Handler ()
		{
			if (cb_getPurchase_Ljava_lang_String_ == null)
				cb_getPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPurchase_Ljava_lang_String_);
			return cb_getPurchase_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls getPurchase on a subclassed object. The managed result is turned
		/// into a new local Java handle that is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetPurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPurchase (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getPurchase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='Inventory']/method[@name='getPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPurchase", "(Ljava/lang/String;)Lcom/brinora/starlib/adapters/donate/util/Purchase;", "GetGetPurchase_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase GetPurchase (string p0)
		{
			if (id_getPurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_getPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPurchase", "(Ljava/lang/String;)Lcom/brinora/starlib/adapters/donate/util/Purchase;");
			// Key string for the lookup. It lives only for this call and is freed in the finally
			// block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase> (JNIEnv.CallObjectMethod  (Handle, id_getPurchase_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPurchase", "(Ljava/lang/String;)Lcom/brinora/starlib/adapters/donate/util/Purchase;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		private static Delegate cb_getSkuDetails_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSkuDetails_Ljava_lang_String_Handler ()
		{
			if (cb_getSkuDetails_Ljava_lang_String_ == null)
				cb_getSkuDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSkuDetails_Ljava_lang_String_);
			return cb_getSkuDetails_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls getSkuDetails. The key is converted without taking ownership, and
		/// the managed SkuDetails result goes back as a new local handle.
		/// </summary>
		static IntPtr n_GetSkuDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSkuDetails (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getSkuDetails_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='Inventory']/method[@name='getSkuDetails' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSkuDetails", "(Ljava/lang/String;)Lcom/brinora/starlib/adapters/donate/util/SkuDetails;", "GetGetSkuDetails_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brinora.Starlib.Adapters.Donate.Util.SkuDetails GetSkuDetails (string p0)
		{
			if (id_getSkuDetails_Ljava_lang_String_ == IntPtr.Zero)
				id_getSkuDetails_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSkuDetails", "(Ljava/lang/String;)Lcom/brinora/starlib/adapters/donate/util/SkuDetails;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same pattern as GetPurchase: the returned reference is owned by the SkuDetails
				// wrapper, and the key string is freed after the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.SkuDetails> (JNIEnv.CallObjectMethod  (Handle, id_getSkuDetails_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.SkuDetails> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSkuDetails", "(Ljava/lang/String;)Lcom/brinora/starlib/adapters/donate/util/SkuDetails;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		private static Delegate cb_hasDetails_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasDetails_Ljava_lang_String_Handler ()
		{
			if (cb_hasDetails_Ljava_lang_String_ == null)
				cb_hasDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasDetails_Ljava_lang_String_);
			return cb_hasDetails_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls hasDetails. The bool returns directly, because primitive results
		/// need no reference handling.
		/// </summary>
		static bool n_HasDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.HasDetails (p0);
		}
#pragma warning restore 0169

		static IntPtr id_hasDetails_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='Inventory']/method[@name='hasDetails' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasDetails", "(Ljava/lang/String;)Z", "GetHasDetails_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasDetails (string p0)
		{
			if (id_hasDetails_Ljava_lang_String_ == IntPtr.Zero)
				id_hasDetails_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasDetails", "(Ljava/lang/String;)Z");
			// Temporary Java string for the key, released in finally after the boolean result is
			// read.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasDetails_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasDetails", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		private static Delegate cb_hasPurchase_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasPurchase_Ljava_lang_String_Handler ()
		{
			if (cb_hasPurchase_Ljava_lang_String_ == null)
				cb_hasPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasPurchase_Ljava_lang_String_);
			return cb_hasPurchase_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls hasPurchase; the key is converted without taking ownership and the
		/// managed result is returned unchanged.
		/// </summary>
		static bool n_HasPurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.HasPurchase (p0);
		}
#pragma warning restore 0169

		static IntPtr id_hasPurchase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='Inventory']/method[@name='hasPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasPurchase", "(Ljava/lang/String;)Z", "GetHasPurchase_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasPurchase (string p0)
		{
			if (id_hasPurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_hasPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasPurchase", "(Ljava/lang/String;)Z");
			// Same key handling as HasDetails: a temporary string is created, passed in the
			// one-slot argument block, and deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasPurchase_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasPurchase", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is resolved only when the instance's
		/// type is exactly Inventory.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='Inventory']/constructor[@name='Inventory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Inventory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached, so constructing
			// another is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// A managed subclass gets an instance of its own registered Java class, created by
			// type and the ()V signature, so that Java calls reach its overrides.
			if (((object) this).GetType () != typeof (Inventory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), __id),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id);
				return;
			}

			// For a plain Inventory, the bound Java class is instantiated with the cached
			// constructor ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// StartCreateInstance allocated the object and SetHandle took its handle;
			// FinishCreateInstance then runs the constructor on that handle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
