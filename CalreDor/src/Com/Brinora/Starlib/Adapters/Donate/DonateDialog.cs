/*
 * Exposes two Java classes, DonateDialog and Verifyer, to managed code by forwarding each managed
 * method to its Java counterpart through JNI, and routes calls made from Java back into managed
 * overrides. Each class finds its Java class lazily and caches constructor and method IDs in
 * static fields, where zero means not yet looked up. Strings, lists, maps and peer objects are
 * marshalled into JValue arrays before each call. For the reverse path, the Register attribute on
 * each method names a static Get...Handler that builds and caches a delegate to an n_ method,
 * which finds the managed peer for the Java this and calls the virtual managed method. A managed
 * call dispatches virtually when the runtime type is the bound class itself and nonvirtually when
 * it is a managed subclass.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Brinora.Starlib.Adapters;
using Com.Brinora.Starlib.Adapters.Donate.Util;

namespace Com.Brinora.Starlib.Adapters.Donate
{
	/// <summary>
	/// DoNotGenerateAcw binds this type to a Java class that already exists, so no Java callable
	/// wrapper is produced for it; managed subclasses differ, which is why the constructor and
	/// every method branch on GetType().
	/// </summary>
	[global::Android.Runtime.Register("com/brinora/starlib/adapters/donate/DonateDialog", DoNotGenerateAcw = true)]
	public class DonateDialog : global::Java.Lang.Object
	{
		/// <summary>
		/// Global class reference, filled in by the first read of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor method ID, zero until the first direct construction of a plain DonateDialog.
		/// </summary>
		private static IntPtr id_ctor_Lcom_brinora_starlib_MainActivity_Lcom_brinora_starlib_adapters_donate_DonateAdapter_;
		/// <summary>
		/// Each cb_ field holds the delegate Java calls into for one method and is built once by
		/// its Get...Handler; each paired id_ field holds the JNI method ID for the managed-to-Java
		/// call.
		/// </summary>
		private static Delegate cb_dismiss;
		private static IntPtr id_dismiss;
		private static Delegate cb_hide;
		private static IntPtr id_hide;
		private static Delegate cb_onCreate;
		private static IntPtr id_onCreate;
		private static Delegate cb_prepare_Ljava_lang_String_IZI;
		private static IntPtr id_prepare_Ljava_lang_String_IZI;
		private static Delegate cb_setDiamondsNum_I;
		private static IntPtr id_setDiamondsNum_I;
		private static Delegate cb_setPrices;
		private static IntPtr id_setPrices;
		private static Delegate cb_setSkus_Ljava_util_List_;
		private static IntPtr id_setSkus_Ljava_util_List_;
		private static Delegate cb_show;
		private static IntPtr id_show;

		internal static IntPtr class_ref
		{
			// FindClass resolves the class only while java_class_handle is still zero; later reads
			// return the cached handle.
			get { return JNIEnv.FindClass("com/brinora/starlib/adapters/donate/DonateDialog", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together mark DonateDialog as the dispatch boundary: a
		/// call on an instance whose runtime type is exactly DonateDialog goes through virtually,
		/// and any subclass instance is dispatched nonvirtually against this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(DonateDialog); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected DonateDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object and binds it to this managed instance in two steps:
		/// StartCreateInstance yields the new local reference, which SetHandle takes over, and
		/// FinishCreateInstance then runs the Java constructor with both arguments.
		/// </summary>
		[Register(".ctor", "(Lcom/brinora/starlib/MainActivity;Lcom/brinora/starlib/adapters/donate/DonateAdapter;)V", "")]
		public unsafe DonateDialog(MainActivity p0, DonateAdapter p1)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lcom/brinora/starlib/MainActivity;Lcom/brinora/starlib/adapters/donate/DonateAdapter;)V";
			// A handle that is already set means the Java object exists, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);

			// A managed subclass has its own Java type, so that type is instantiated by signature
			// rather than through DonateDialog's cached constructor ID.
			if (GetType() != typeof(DonateDialog))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, signature, args);
				return;
			}

			if (id_ctor_Lcom_brinora_starlib_MainActivity_Lcom_brinora_starlib_adapters_donate_DonateAdapter_ == IntPtr.Zero)
				id_ctor_Lcom_brinora_starlib_MainActivity_Lcom_brinora_starlib_adapters_donate_DonateAdapter_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_brinora_starlib_MainActivity_Lcom_brinora_starlib_adapters_donate_DonateAdapter_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_brinora_starlib_MainActivity_Lcom_brinora_starlib_adapters_donate_DonateAdapter_, args);
		}

		/// <summary>
		/// Connector named by the Register attribute on Dismiss. The delegate is cached in a static
		/// field, so it is built once and stays referenced for as long as Java may call it.
		/// </summary>
		private static Delegate GetDismissHandler()
		{
			if (cb_dismiss == null)
				cb_dismiss = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Dismiss);
			return cb_dismiss;
		}

		/// <summary>
		/// Entry point for Java calls to dismiss. It looks up the managed peer for the Java this
		/// without taking ownership of the reference, then calls the virtual Dismiss so that a
		/// managed override runs.
		/// </summary>
		private static void n_Dismiss(IntPtr jnienv, IntPtr native__this)
		{
			var self = global::Java.Lang.Object.GetObject<DonateDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Dismiss();
		}

		/// <summary>
		/// On a plain DonateDialog the call is virtual. On a subclass it is nonvirtual on the
		/// DonateDialog Java class, so the Java base implementation runs instead of the subclass's
		/// Java override; that override would call back into the managed override and recurse when
		/// it calls base.Dismiss().
		/// </summary>
		[Register("dismiss", "()V", "GetDismissHandler")]
		public virtual void Dismiss()
		{
			if (id_dismiss == IntPtr.Zero)
				id_dismiss = JNIEnv.GetMethodID(class_ref, "dismiss", "()V");
			// Only the virtual method ID is cached; the nonvirtual branch looks up its method ID
			// on every call.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_dismiss);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "dismiss", "()V"));
		}

		/// <summary>
		/// Same connector pattern as Dismiss, applied to hide.
		/// </summary>
		private static Delegate GetHideHandler()
		{
			if (cb_hide == null)
				cb_hide = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Hide);
			return cb_hide;
		}

		private static void n_Hide(IntPtr jnienv, IntPtr native__this)
		{
			var self = global::Java.Lang.Object.GetObject<DonateDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Hide();
		}

		[Register("hide", "()V", "GetHideHandler")]
		public virtual void Hide()
		{
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetMethodID(class_ref, "hide", "()V");
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_hide);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "hide", "()V"));
		}

		/// <summary>
		/// Connector for the onCreate callback; it follows the same caching rule as the other
		/// handlers.
		/// </summary>
		private static Delegate GetOnCreateHandler()
		{
			if (cb_onCreate == null)
				cb_onCreate = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnCreate);
			return cb_onCreate;
		}

		private static void n_OnCreate(IntPtr jnienv, IntPtr native__this)
		{
			var self = global::Java.Lang.Object.GetObject<DonateDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.OnCreate();
		}

		/// <summary>
		/// OnCreate is protected, so Java reaches it through n_OnCreate while managed code outside
		/// subclasses cannot call it.
		/// </summary>
		[Register("onCreate", "()V", "GetOnCreateHandler")]
		protected virtual void OnCreate()
		{
			if (id_onCreate == IntPtr.Zero)
				id_onCreate = JNIEnv.GetMethodID(class_ref, "onCreate", "()V");
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_onCreate);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCreate", "()V"));
		}

		private static Delegate GetPrepare_Ljava_lang_String_IZIHandler()
		{
			if (cb_prepare_Ljava_lang_String_IZI == null)
				cb_prepare_Ljava_lang_String_IZI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, bool, int>)n_Prepare_Ljava_lang_String_IZI);
			return cb_prepare_Ljava_lang_String_IZI;
		}

		/// <summary>
		/// Converts the Java string without taking ownership, so the caller's reference stays
		/// valid; the int and boolean arrive as plain values.
		/// </summary>
		private static void n_Prepare_Ljava_lang_String_IZI(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2, int p3)
		{
			var self = global::Java.Lang.Object.GetObject<DonateDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			self.Prepare(title, p1, p2, p3);
		}

		/// <summary>
		/// The managed string becomes a new local reference. The finally block releases it even
		/// when the Java call throws, so repeated calls do not fill the local reference table.
		/// </summary>
		[Register("prepare", "(Ljava/lang/String;IZI)V", "GetPrepare_Ljava_lang_String_IZIHandler")]
		public virtual unsafe void Prepare(string p0, int p1, bool p2, int p3)
		{
			if (id_prepare_Ljava_lang_String_IZI == IntPtr.Zero)
				id_prepare_Ljava_lang_String_IZI = JNIEnv.GetMethodID(class_ref, "prepare", "(Ljava/lang/String;IZI)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				// Argument order must match the (Ljava/lang/String;IZI)V signature: string, int,
				// boolean, int.
				JValue* args = stackalloc JValue[4];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);
				args[3] = new JValue(p3);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_prepare_Ljava_lang_String_IZI, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "prepare", "(Ljava/lang/String;IZI)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		private static Delegate GetSetDiamondsNum_IHandler()
		{
			if (cb_setDiamondsNum_I == null)
				cb_setDiamondsNum_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetDiamondsNum_I);
			return cb_setDiamondsNum_I;
		}

		private static void n_SetDiamondsNum_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			var self = global::Java.Lang.Object.GetObject<DonateDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.SetDiamondsNum(p0);
		}

		/// <summary>
		/// A primitive int needs no JNI reference, so unlike Prepare this method has nothing to
		/// release.
		/// </summary>
		[Register("setDiamondsNum", "(I)V", "GetSetDiamondsNum_IHandler")]
		public virtual unsafe void SetDiamondsNum(int p0)
		{
			if (id_setDiamondsNum_I == IntPtr.Zero)
				id_setDiamondsNum_I = JNIEnv.GetMethodID(class_ref, "setDiamondsNum", "(I)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setDiamondsNum_I, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDiamondsNum", "(I)V"), args);
		}

		private static Delegate GetSetPricesHandler()
		{
			if (cb_setPrices == null)
				cb_setPrices = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SetPrices);
			return cb_setPrices;
		}

		private static void n_SetPrices(IntPtr jnienv, IntPtr native__this)
		{
			var self = global::Java.Lang.Object.GetObject<DonateDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.SetPrices();
		}

		/// <summary>
		/// Parameterless call forwarded with the same virtual-or-nonvirtual choice as the other
		/// methods.
		/// </summary>
		[Register("setPrices", "()V", "GetSetPricesHandler")]
		public virtual void SetPrices()
		{
			if (id_setPrices == IntPtr.Zero)
				id_setPrices = JNIEnv.GetMethodID(class_ref, "setPrices", "()V");
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setPrices);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setPrices", "()V"));
		}

		private static Delegate GetSetSkus_Ljava_util_List_Handler()
		{
			if (cb_setSkus_Ljava_util_List_ == null)
				cb_setSkus_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSkus_Ljava_util_List_);
			return cb_setSkus_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming Java list as a managed IList of SkuDetails without taking ownership
		/// of the reference, then hands it to the virtual SetSkus.
		/// </summary>
		private static void n_SetSkus_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = global::Java.Lang.Object.GetObject<DonateDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var skus = JavaList<global::Com.Brinora.Starlib.Adapters.Donate.Util.SkuDetails>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetSkus(skus);
		}

		/// <summary>
		/// ToLocalJniHandle produces a local reference to a Java list for p0. The finally block
		/// deletes that reference once the call returns or throws.
		/// </summary>
		[Register("setSkus", "(Ljava/util/List;)V", "GetSetSkus_Ljava_util_List_Handler")]
		public virtual unsafe void SetSkus(global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.SkuDetails> p0)
		{
			if (id_setSkus_Ljava_util_List_ == IntPtr.Zero)
				id_setSkus_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "setSkus", "(Ljava/util/List;)V");
			IntPtr native_p0 = JavaList<global::Com.Brinora.Starlib.Adapters.Donate.Util.SkuDetails>.ToLocalJniHandle(p0);
			try
			{
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_p0);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setSkus_Ljava_util_List_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSkus", "(Ljava/util/List;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		private static Delegate GetShowHandler()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Show);
			return cb_show;
		}

		private static void n_Show(IntPtr jnienv, IntPtr native__this)
		{
			var self = global::Java.Lang.Object.GetObject<DonateDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Show();
		}

		[Register("show", "()V", "GetShowHandler")]
		public virtual void Show()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID(class_ref, "show", "()V");
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_show);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "show", "()V"));
		}
	}

	/// <summary>
	/// Binds the Java Verifyer class with the same class lookup, two-step construction and
	/// threshold dispatch as DonateDialog, for a constructor taking a DonateAdapter and two
	/// methods.
	/// </summary>
	[global::Android.Runtime.Register("com/brinora/starlib/adapters/donate/Verifyer", DoNotGenerateAcw = true)]
	public class Verifyer : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		private static IntPtr id_ctor_Lcom_brinora_starlib_adapters_donate_DonateAdapter_;
		private static Delegate cb_performPostCall_Ljava_lang_String_Ljava_util_HashMap_;
		private static IntPtr id_performPostCall_Ljava_lang_String_Ljava_util_HashMap_;
		private static Delegate cb_verify_Ljava_lang_String_Lcom_brinora_starlib_adapters_donate_util_Purchase_I;
		private static IntPtr id_verify_Ljava_lang_String_Lcom_brinora_starlib_adapters_donate_util_Purchase_I;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/brinora/starlib/adapters/donate/Verifyer", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(Verifyer); }
		}

		protected Verifyer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Same construction rules as DonateDialog's constructor, with a single DonateAdapter
		/// argument in the signature.
		/// </summary>
		[Register(".ctor", "(Lcom/brinora/starlib/adapters/donate/DonateAdapter;)V", "")]
		public unsafe Verifyer(DonateAdapter p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lcom/brinora/starlib/adapters/donate/DonateAdapter;)V";
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);

			if (GetType() != typeof(Verifyer))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, signature, args);
				return;
			}

			if (id_ctor_Lcom_brinora_starlib_adapters_donate_DonateAdapter_ == IntPtr.Zero)
				id_ctor_Lcom_brinora_starlib_adapters_donate_DonateAdapter_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_brinora_starlib_adapters_donate_DonateAdapter_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_brinora_starlib_adapters_donate_DonateAdapter_, args);
		}

		private static Delegate GetPerformPostCall_Ljava_lang_String_Ljava_util_HashMap_Handler()
		{
			if (cb_performPostCall_Ljava_lang_String_Ljava_util_HashMap_ == null)
				cb_performPostCall_Ljava_lang_String_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_PerformPostCall_Ljava_lang_String_Ljava_util_HashMap_);
			return cb_performPostCall_Ljava_lang_String_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Java calls into here for performPostCall. The managed string result goes back to Java as
		/// a new string reference created by NewString.
		/// </summary>
		private static IntPtr n_PerformPostCall_Ljava_lang_String_Ljava_util_HashMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var self = global::Java.Lang.Object.GetObject<Verifyer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java HashMap as a managed string-to-string dictionary without taking
			// ownership of its reference.
			var parameters = JavaDictionary<string, string>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.PerformPostCall(url, parameters));
		}

		/// <summary>
		/// Both arguments become local references, and the finally block frees both of them whether
		/// or not the Java call succeeds.
		/// </summary>
		[Register("performPostCall", "(Ljava/lang/String;Ljava/util/HashMap;)Ljava/lang/String;", "GetPerformPostCall_Ljava_lang_String_Ljava_util_HashMap_Handler")]
		public virtual unsafe string PerformPostCall(string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_performPostCall_Ljava_lang_String_Ljava_util_HashMap_ == IntPtr.Zero)
				id_performPostCall_Ljava_lang_String_Ljava_util_HashMap_ = JNIEnv.GetMethodID(class_ref, "performPostCall", "(Ljava/lang/String;Ljava/util/HashMap;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle(p1);
			try
			{
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(native_p1);
				IntPtr native_result;
				if (GetType() == ThresholdType)
					native_result = JNIEnv.CallObjectMethod(Handle, id_performPostCall_Ljava_lang_String_Ljava_util_HashMap_, args);
				else
					native_result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "performPostCall", "(Ljava/lang/String;Ljava/util/HashMap;)Ljava/lang/String;"), args);
				// TransferLocalRef makes GetString release the returned Java string's local
				// reference after reading it, so the method leaves no local references behind.
				return JNIEnv.GetString(native_result, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

		/// <summary>
		/// Connector for verify, built once and cached like the other handlers.
		/// </summary>
		private static Delegate GetVerify_Ljava_lang_String_Lcom_brinora_starlib_adapters_donate_util_Purchase_IHandler()
		{
			if (cb_verify_Ljava_lang_String_Lcom_brinora_starlib_adapters_donate_util_Purchase_I == null)
				cb_verify_Ljava_lang_String_Lcom_brinora_starlib_adapters_donate_util_Purchase_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>)n_Verify_Ljava_lang_String_Lcom_brinora_starlib_adapters_donate_util_Purchase_I);
			return cb_verify_Ljava_lang_String_Lcom_brinora_starlib_adapters_donate_util_Purchase_I;
		}

		/// <summary>
		/// The peers for both the Verifyer and the Purchase are looked up without taking ownership
		/// of their references; the int passes through unchanged.
		/// </summary>
		private static void n_Verify_Ljava_lang_String_Lcom_brinora_starlib_adapters_donate_util_Purchase_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			var self = global::Java.Lang.Object.GetObject<Verifyer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			var purchase = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase>(native_p1, JniHandleOwnership.DoNotTransfer);
			self.Verify(url, purchase, p2);
		}

		[Register("verify", "(Ljava/lang/String;Lcom/brinora/starlib/adapters/donate/util/Purchase;I)V", "GetVerify_Ljava_lang_String_Lcom_brinora_starlib_adapters_donate_util_Purchase_IHandler")]
		public virtual unsafe void Verify(string p0, global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase p1, int p2)
		{
			if (id_verify_Ljava_lang_String_Lcom_brinora_starlib_adapters_donate_util_Purchase_I == IntPtr.Zero)
				id_verify_Ljava_lang_String_Lcom_brinora_starlib_adapters_donate_util_Purchase_I = JNIEnv.GetMethodID(class_ref, "verify", "(Ljava/lang/String;Lcom/brinora/starlib/adapters/donate/util/Purchase;I)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JValue* args = stackalloc JValue[3];
				args[0] = new JValue(native_p0);
				// The Purchase goes in through its existing handle rather than through a new local
				// reference, so only native_p0 is deleted in the finally block.
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_verify_Ljava_lang_String_Lcom_brinora_starlib_adapters_donate_util_Purchase_I, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "verify", "(Ljava/lang/String;Lcom/brinora/starlib/adapters/donate/util/Purchase;I)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}
	}
}
