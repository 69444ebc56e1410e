/*
 * Exposes a Java class and its nested Java enum to managed code through JNI, so C# can read and
 * write the Java class's static fields, construct instances, and call its instance methods. Each
 * call resolves and caches a JNI field or method ID on first use, turns managed arguments into JNI
 * values, and invokes the Java method. Each overridable method is paired with a static connector
 * and an n_ callback, so Java can call back into a managed subclass's override. All these members
 * share one cached class reference through class_ref, and the nested Action type keeps its own.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq.Expressions;
using Org.Json;
using Com.Brinora.Starlib.Adapters.Donate.Util;
using Android.Content;
using Android.Runtime;
namespace Com.Brinora.Starlib.Adapters.Donate {
/// <summary>
/// The Register attribute binds this managed type to the named Java class. With DoNotGenerateAcw
/// set, the Java side already exists and no Java wrapper class is produced for this type itself.
/// </summary>
[Register ("com/brinora/starlib/adapters/donate/DonateAdapter", DoNotGenerateAcw = true)]
public class DonateAdapter : Java.Lang.Object {

	/// <summary>
	/// This maps to the Java constant PURCHASE. Being a C# const, its value 1 is copied into
	/// callers when they compile, so they see a change only after a rebuild.
	/// </summary>
	[Register ("PURCHASE")]
	public const int Purchase = 1;

	/// <summary>
	/// These four IDs cache the JNI field IDs behind the static properties below. IntPtr.Zero means
	/// the field has not been looked up yet.
	/// </summary>
	static IntPtr DEBUGGING_jfieldId;
	static IntPtr DONATE_STORE_jfieldId;
	static IntPtr SIMPLE_STORE_jfieldId;
	static IntPtr TAG_jfieldId;

	/// <summary>
	/// This holds the class reference that JNIEnv.FindClass fills through its ref argument, so the
	/// lookup by name happens once and later class_ref reads reuse it.
	/// </summary>
	internal static IntPtr java_class_handle;

	/// <summary>
	/// This caches the Java constructor ID used only when the object created is exactly
	/// DonateAdapter, not a managed subclass.
	/// </summary>
	static IntPtr id_ctor_Lcom_brinora_starlib_MainActivity_;
	/// <summary>
	/// Each cb_ field lazily holds the wrapped delegate that a Get...Handler hands to the runtime,
	/// and each matching id_ field holds the Java method ID. Both start empty and are filled on
	/// first use. If two threads race, both look up the same ID and either write is valid.
	/// </summary>
	static Delegate cb_Dispose;
	static IntPtr id_Dispose;
	static Delegate cb_buy_Ljava_lang_String_Ljava_lang_String_;
	static IntPtr id_buy_Ljava_lang_String_Ljava_lang_String_;
	static Delegate cb_catchedResult_IILandroid_content_Intent_;
	static IntPtr id_catchedResult_IILandroid_content_Intent_;
	static Delegate cb_consumePurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_;
	static IntPtr id_consumePurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_;
	static Delegate cb_error_Ljava_lang_String_;
	static IntPtr id_error_Ljava_lang_String_;
	static Delegate cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_;
	static IntPtr id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_;
	static Delegate cb_hide_I;
	static IntPtr id_hide_I;
	static Delegate cb_onCreate;
	static IntPtr id_onCreate;
	static Delegate cb_purchased_Lcom_brinora_starlib_adapters_donate_util_Purchase_;
	static IntPtr id_purchased_Lcom_brinora_starlib_adapters_donate_util_Purchase_;
	static Delegate cb_show_ILjava_lang_String_Ljava_lang_String_ZII;
	static IntPtr id_show_ILjava_lang_String_Ljava_lang_String_ZII;
	static IntPtr id_showPurchaseResult;
	static Delegate cb_subscribe_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_;
	static IntPtr id_subscribe_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_;
	static Delegate cb_success_Ljava_lang_String_;
	static IntPtr id_success_Ljava_lang_String_;
	static Delegate cb_successFast_Ljava_lang_String_;
	static IntPtr id_successFast_Ljava_lang_String_;
	static Delegate cb_updateCash_I;
	static IntPtr id_updateCash_I;
	static Delegate cb_updateInfo;
	static IntPtr id_updateInfo;
	static Delegate cb_verify_Ljava_lang_String_;
	static IntPtr id_verify_Ljava_lang_String_;

	/// <summary>
	/// This reads and writes the Java static boolean DEBUGGING directly, so a write is seen at once
	/// by all Java code using the class. No copy is kept on the managed side.
	/// </summary>
	[Register ("DEBUGGING")]
	public static bool Debugging {
		get {
			// The "Z" type signature must match the Java field's boolean type. A mismatch makes
			// the field lookup fail when the property is first used.
			if (DEBUGGING_jfieldId == IntPtr.Zero)
				DEBUGGING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUGGING", "Z");
			return JNIEnv.GetStaticBooleanField (class_ref, DEBUGGING_jfieldId);
		}
		set {
			if (DEBUGGING_jfieldId == IntPtr.Zero)
				DEBUGGING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUGGING", "Z");
			JNIEnv.SetStaticField (class_ref, DEBUGGING_jfieldId, value);
		}
	}

	/// <summary>
	/// This reads and writes the Java static int DONATE_STORE with signature "I". The value lives
	/// only in Java, and each get fetches it again.
	/// </summary>
	[Register ("DONATE_STORE")]
	public static int DonateStore {
		get {
			if (DONATE_STORE_jfieldId == IntPtr.Zero)
				DONATE_STORE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DONATE_STORE", "I");
			return JNIEnv.GetStaticIntField (class_ref, DONATE_STORE_jfieldId);
		}
		set {
			if (DONATE_STORE_jfieldId == IntPtr.Zero)
				DONATE_STORE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DONATE_STORE", "I");
			JNIEnv.SetStaticField (class_ref, DONATE_STORE_jfieldId, value);
		}
	}

	/// <summary>
	/// This property mirrors the Java static int SIMPLE_STORE the same way. Reads and writes go
	/// straight through JNI with no managed cache of the value.
	/// </summary>
	[Register ("SIMPLE_STORE")]
	public static int SimpleStore {
		get {
			if (SIMPLE_STORE_jfieldId == IntPtr.Zero)
				SIMPLE_STORE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIMPLE_STORE", "I");
			return JNIEnv.GetStaticIntField (class_ref, SIMPLE_STORE_jfieldId);
		}
		set {
			if (SIMPLE_STORE_jfieldId == IntPtr.Zero)
				SIMPLE_STORE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIMPLE_STORE", "I");
			JNIEnv.SetStaticField (class_ref, SIMPLE_STORE_jfieldId, value);
		}
	}

	/// <summary>
	/// This property reads and writes the Java static String TAG. Each get converts the Java string
	/// into a new managed string.
	/// </summary>
	[Register ("TAG")]
	public static string Tag {
		get {
			if (TAG_jfieldId == IntPtr.Zero)
				TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG", "Ljava/lang/String;");
			// GetStaticObjectField returns a new local reference. TransferLocalRef lets GetString
			// release that reference after copying the text, so repeated reads do not fill the JNI
			// local reference table.
			return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, TAG_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (TAG_jfieldId == IntPtr.Zero)
				TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG", "Ljava/lang/String;");
			// NewString creates a Java string as a local reference. The finally block deletes it
			// even if setting the field throws, and the static field keeps its own reference to
			// the string.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JNIEnv.SetStaticField (class_ref, TAG_jfieldId, native_value);
			} finally {
				// Deleting the local reference does not free the string, because the Java static
				// field now refers to it. Only this frame's handle is released.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Every member of the outer class resolves its IDs against this reference. Inside the nested
	/// Action type, the name class_ref refers to Action's own property instead.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/brinora/starlib/adapters/donate/DonateAdapter", ref java_class_handle);
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell each method when a managed subclass is calling. In
	/// that case the method calls this Java class's implementation non-virtually instead of
	/// dispatching back to the override.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Methods compare GetType() against this value. For example, a managed subclass that overrides
	/// Buy and calls base.Buy takes the non-virtual branch, which avoids endless recursion through
	/// its own override.
	/// </summary>
	protected override Type ThresholdType {
		get { return typeof (DonateAdapter); }
	}

	/// <summary>
	/// The runtime uses this constructor to wrap a Java object that already exists, with ownership
	/// of the handle given by transfer. No Java object is created here.
	/// </summary>
	protected DonateAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// This constructor creates a new Java object through the Java constructor that takes a
	/// MainActivity. The base call starts with no handle, and the handle is set below.
	/// </summary>
	[Register (".ctor", "(Lcom/brinora/starlib/MainActivity;)V", "")]
	public unsafe DonateAdapter (MainActivity p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means the Java side has already created this peer and is activating the
		// managed object for it, so a second Java instance must not be made.
		if (Handle != IntPtr.Zero)
			return;

		JValue* args = stackalloc JValue [1];
		args [0] = new JValue (p0);
		// For a managed subclass, the Java object must be an instance of the Java class registered
		// for that subclass, so its native overrides reach managed code. It is therefore created
		// by type with the same constructor signature.
		if (GetType () != typeof (DonateAdapter)) {
			// StartCreateInstance returns a local reference, and TransferLocalRef lets SetHandle
			// take it over. FinishCreateInstance then runs the Java constructor with the
			// MainActivity argument.
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/brinora/starlib/MainActivity;)V", args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "(Lcom/brinora/starlib/MainActivity;)V", args);
			return;
		}

		// Only an exact DonateAdapter reaches this point. It uses the cached constructor ID on
		// class_ref, in the same two steps of allocating the object and then running the
		// constructor.
		if (id_ctor_Lcom_brinora_starlib_MainActivity_ == IntPtr.Zero)
			id_ctor_Lcom_brinora_starlib_MainActivity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/brinora/starlib/MainActivity;)V");
		SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_brinora_starlib_MainActivity_, args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_brinora_starlib_MainActivity_, args);
	}

	/// <summary>
	/// Register on Dispose names this connector. The runtime calls it when a Java subclass
	/// registers natives, and it returns the delegate that Java invokes for Dispose.
	/// </summary>
	static Delegate GetDisposeHandler ()
	{
		if (cb_Dispose == null)
			cb_Dispose = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr> (n_Dispose));
		return cb_Dispose;
	}

	/// <summary>
	/// This is the entry point for Java calls to Dispose. It finds the managed peer for the Java
	/// this and calls the virtual Dispose, so a managed override runs.
	/// </summary>
	static void n_Dispose (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because the JNI caller owns native__this. Wrapping the handle must
		// not delete a reference that the Java frame still holds.
		DonateAdapter __this = GetObject<DonateAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Dispose ();
	}

	/// <summary>
	/// Because of new, this hides the inherited Dispose rather than overriding it. A call through a
	/// Java.Lang.Object reference reaches the base method, and only calls typed as DonateAdapter
	/// invoke the Java method named Dispose.
	/// </summary>
	[Register ("Dispose", "()V", "GetDisposeHandler")]
	public virtual new void Dispose ()
	{
		if (id_Dispose == IntPtr.Zero)
			id_Dispose = JNIEnv.GetMethodID (class_ref, "Dispose", "()V");

		// This is the same threshold check used by every instance method. An exact DonateAdapter
		// dispatches virtually in Java, while a subclass gets a method ID on ThresholdClass and
		// calls non-virtually.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod (Handle, id_Dispose);
		else
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Dispose", "()V"));
	}

	/// <summary>
	/// The delegate is created once and stored in a static field. That keeps it reachable for as
	/// long as Java may call it, and the JNINativeWrapper wrapping handles exceptions thrown at the
	/// JNI boundary.
	/// </summary>
	static Delegate GetBuy_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_buy_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_buy_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_Buy_Ljava_lang_String_Ljava_lang_String_));
		return cb_buy_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Both string arguments arrive as JNI handles owned by the caller. They are copied into
	/// managed strings before the virtual Buy is called.
	/// </summary>
	static void n_Buy_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		DonateAdapter __this = GetObject<DonateAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// JNIEnv.GetString converts the Java string without taking ownership. The Java frame
		// releases its own local reference when the native call returns.
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.Buy (p0, p1);
	}

	/// <summary>
	/// Buy passes two strings to the Java method buy. Each string becomes a temporary Java local
	/// reference for the length of the call.
	/// </summary>
	[Register ("buy", "(Ljava/lang/String;Ljava/lang/String;)V", "GetBuy_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe void Buy (string p0, string p1)
	{
		if (id_buy_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_buy_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "buy", "(Ljava/lang/String;Ljava/lang/String;)V");
		// Both Java strings are created before the try block. If the second NewString throws, the
		// first is not reached by the finally block.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);

			// For an exact DonateAdapter, the cached ID is used. The subclass branch looks up the
			// ID on ThresholdClass on every call, because only the virtual-path ID is cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_buy_Ljava_lang_String_Ljava_lang_String_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buy", "(Ljava/lang/String;Ljava/lang/String;)V"), args);
		} finally {
			// Both local references are freed whether the Java call returns or throws. This keeps
			// repeated calls from building up references in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	/// <summary>
	/// This delegate is a Func that returns bool. That lets a managed override's return value flow
	/// back to the Java caller of catchedResult.
	/// </summary>
	static Delegate GetCatchedResult_IILandroid_content_Intent_Handler ()
	{
		if (cb_catchedResult_IILandroid_content_Intent_ == null)
			cb_catchedResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate (new System.Func<IntPtr, IntPtr, int, int, IntPtr, bool> (n_CatchedResult_IILandroid_content_Intent_));
		return cb_catchedResult_IILandroid_content_Intent_;
	}

	/// <summary>
	/// The two ints are passed through unchanged. The Intent handle is wrapped as a managed Intent
	/// before the virtual CatchedResult is called, and its result is returned to Java.
	/// </summary>
	static bool n_CatchedResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
	{
		DonateAdapter __this = GetObject<DonateAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// GetObject returns the existing managed peer for the Intent handle if there is one, or a
		// new wrapper. DoNotTransfer leaves the handle owned by the JNI caller.
		Intent p2 = GetObject<Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
		return __this.CatchedResult (p0, p1, p2);
	}

	/// <summary>
	/// This forwards two ints and an Intent to the Java method catchedResult and returns its
	/// boolean. The Intent goes by its existing handle, so no local reference is created or freed.
	/// </summary>
	[Register ("catchedResult", "(IILandroid/content/Intent;)Z", "GetCatchedResult_IILandroid_content_Intent_Handler")]
	public virtual unsafe bool CatchedResult (int p0, int p1, Intent p2)
	{
		if (id_catchedResult_IILandroid_content_Intent_ == IntPtr.Zero)
			id_catchedResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "catchedResult", "(IILandroid/content/Intent;)Z");
		JValue* args = stackalloc JValue [3];
		args [0] = new JValue (p0);
		args [1] = new JValue (p1);
		args [2] = new JValue (p2);

		// The result is taken from whichever branch runs: a boolean call on the cached ID, or a
		// non-virtual boolean call on ThresholdClass for subclasses.
		bool result;
		if (GetType () == ThresholdType)
			result = JNIEnv.CallBooleanMethod (Handle, id_catchedResult_IILandroid_content_Intent_, args);
		else
			result = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "catchedResult", "(IILandroid/content/Intent;)Z"), args);
		return result;
	}

	/// <summary>
	/// This connector returns the wrapped callback for consumePurchase. It is created on first
	/// request and stored in a static field so it stays alive.
	/// </summary>
	static Delegate GetConsumePurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_Handler ()
	{
		if (cb_consumePurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_ == null)
			cb_consumePurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_ConsumePurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_));
		return cb_consumePurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_;
	}

	static void n_ConsumePurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		DonateAdapter __this = GetObject<DonateAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The Util prefix picks the Purchase class from the Util namespace. Its name would
		// otherwise clash with the int constant Purchase declared on this class.
		Util.Purchase p0 = GetObject<Util.Purchase> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.ConsumePurchase (p0);
	}

	/// <summary>
	/// This forwards a Purchase object to the Java method consumePurchase. The object is passed by
	/// its existing JNI handle, so nothing needs releasing afterwards.
	/// </summary>
	[Register ("consumePurchase", "(Lcom/brinora/starlib/adapters/donate/util/Purchase;)V", "GetConsumePurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_Handler")]
	public virtual unsafe void ConsumePurchase (Util.Purchase p0)
	{
		if (id_consumePurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_ == IntPtr.Zero)
			id_consumePurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_ = JNIEnv.GetMethodID (class_ref, "consumePurchase", "(Lcom/brinora/starlib/adapters/donate/util/Purchase;)V");
		JValue* args = stackalloc JValue [1];
		// JValue wraps the Java handle of p0. Passing a null Purchase hands the Java method a null
		// reference.
		args [0] = new JValue (p0);

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod (Handle, id_consumePurchase_Lcom_brinora_starlib_adapters_donate_util_Purchase_, args);
		else
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "consumePurchase", "(Lcom/brinora/starlib/adapters/donate/util/Purchase;)V"), args);
	}

	/// <summary>
	/// This connector lazily creates and caches the callback used when Java invokes error on a
	/// managed subclass.
	/// </summary>
	static Delegate GetError_Ljava_lang_String_Handler ()
	{
		if (cb_error_Ljava_lang_String_ == null)
			cb_error_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_Error_Ljava_lang_String_));
		return cb_error_Ljava_lang_String_;
	}

	static void n_Error_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		DonateAdapter __this = GetObject<DonateAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Error (p0);
	}

	/// <summary>
	/// This sends one string to the Java method error. The string is wrapped in a Java local
	/// reference, which the finally block deletes.
	/// </summary>
	[Register ("error", "(Ljava/lang/String;)V", "GetError_Ljava_lang_String_Handler")]
	public virtual unsafe void Error (string p0)
	{
		if (id_error_Ljava_lang_String_ == IntPtr.Zero)
			id_error_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "error", "(Ljava/lang/String;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (native_p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_error_Ljava_lang_String_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "error", "(Ljava/lang/String;)V"), args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// The connector for execute wraps a callback taking three handles: a string, a JSONArray and a
	/// JSAdapter.
	/// </summary>
	static Delegate GetExecute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_Handler ()
	{
		if (cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_ == null)
			cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_));
		return cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_;
	}

	static void n_Execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		DonateAdapter __this = GetObject<DonateAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// The JSONArray and JSAdapter handles are wrapped without taking ownership. Only the
		// string is copied into a managed value.
		JSONArray p1 = GetObject<JSONArray> (native_p1, JniHandleOwnership.DoNotTransfer);
		JSAdapter p2 = GetObject<JSAdapter> (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.Execute (p0, p1, p2);
	}

	/// <summary>
	/// This forwards a string, a JSONArray and a JSAdapter to the Java method execute. Only the
	/// string needs a temporary local reference.
	/// </summary>
	[Register ("execute", "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/brinora/starlib/adapters/JSAdapter;)V", "GetExecute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_Handler")]
	public virtual unsafe void Execute (string p0, JSONArray p1, JSAdapter p2)
	{
		if (id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_ == IntPtr.Zero)
			id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_ = JNIEnv.GetMethodID (class_ref, "execute", "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/brinora/starlib/adapters/JSAdapter;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (native_p0);
			// The JSONArray and JSAdapter are passed by their existing handles. They are not among
			// the local references deleted in the finally block.
			args [1] = new JValue (p1);
			args [2] = new JValue (p2);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/brinora/starlib/adapters/JSAdapter;)V"), args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// This connector lazily builds and caches the callback for hide(int). The int argument needs
	/// no conversion.
	/// </summary>
	static Delegate GetHide_IHandler ()
	{
		if (cb_hide_I == null)
			cb_hide_I = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, int> (n_Hide_I));
		return cb_hide_I;
	}

	static void n_Hide_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		DonateAdapter __this = GetObject<DonateAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Hide (p0);
	}

	/// <summary>
	/// This passes the int unchanged to the Java method hide. There are no references to release.
	/// </summary>
	[Register ("hide", "(I)V", "GetHide_IHandler")]
	public virtual unsafe void Hide (int p0)
	{
		if (id_hide_I == IntPtr.Zero)
			id_hide_I = JNIEnv.GetMethodID (class_ref, "hide", "(I)V");
		JValue* args = stackalloc JValue [1];
		args [0] = new JValue (p0);

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod (Handle, id_hide_I, args);
		else
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hide", "(I)V"), args);
	}

	/// <summary>
	/// This connector builds the callback for the no-argument onCreate, so Java can reach a managed
	/// override of OnCreate.
	/// </summary>
	static Delegate GetOnCreateHandler ()
	{
		if (cb_onCreate == null)
			cb_onCreate = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr> (n_OnCreate));
		return cb_onCreate;
	}

	static void n_OnCreate (IntPtr jnienv, IntPtr native__this)
	{
		DonateAdapter __this = GetObject<DonateAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.OnCreate ();
	}

	/// <summary>
	/// This calls the Java method onCreate on this object. A managed subclass that calls
	/// base.OnCreate reaches the Java implementation through the non-virtual branch.
	/// </summary>
	[Register ("onCreate", "()V", "GetOnCreateHandler")]
	public virtual void OnCreate ()
	{
		if (id_onCreate == IntPtr.Zero)
			id_onCreate = JNIEnv.GetMethodID (class_ref, "onCreate", "()V");

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod (Handle, id_onCreate);
		else
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "()V"));
	}

	/// <summary>
	/// This connector builds the callback for purchased, which Java uses to reach a managed
	/// Purchased override.
	/// </summary>
	static Delegate GetPurchased_Lcom_brinora_starlib_adapters_donate_util_Purchase_Handler ()
	{
		if (cb_purchased_Lcom_brinora_starlib_adapters_donate_util_Purchase_ == null)
			cb_purchased_Lcom_brinora_starlib_adapters_donate_util_Purchase_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_Purchased_Lcom_brinora_starlib_adapters_donate_util_Purchase_));
		return cb_purchased_Lcom_brinora_starlib_adapters_donate_util_Purchase_;
	}

	static void n_Purchased_Lcom_brinora_starlib_adapters_donate_util_Purchase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		DonateAdapter __this = GetObject<DonateAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		Util.Purchase p0 = GetObject<Util.Purchase> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Purchased (p0);
	}

	/// <summary>
	/// This forwards a Purchase object to the Java method purchased by its handle. The shape is the
	/// same as ConsumePurchase, but it calls a different Java method.
	/// </summary>
	[Register ("purchased", "(Lcom/brinora/starlib/adapters/donate/util/Purchase;)V", "GetPurchased_Lcom_brinora_starlib_adapters_donate_util_Purchase_Handler")]
	public virtual unsafe void Purchased (Util.Purchase p0)
	{
		if (id_purchased_Lcom_brinora_starlib_adapters_donate_util_Purchase_ == IntPtr.Zero)
			id_purchased_Lcom_brinora_starlib_adapters_donate_util_Purchase_ = JNIEnv.GetMethodID (class_ref, "purchased", "(Lcom/brinora/starlib/adapters/donate/util/Purchase;)V");
		JValue* args = stackalloc JValue [1];
		args [0] = new JValue (p0);

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod (Handle, id_purchased_Lcom_brinora_starlib_adapters_donate_util_Purchase_, args);
		else
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "purchased", "(Lcom/brinora/starlib/adapters/donate/util/Purchase;)V"), args);
	}

	/// <summary>
	/// The callback's parameters follow the Java signature
	/// (ILjava/lang/String;Ljava/lang/String;ZII): an int, two string handles, a bool and two ints.
	/// </summary>
	static Delegate GetShow_ILjava_lang_String_Ljava_lang_String_ZIIHandler ()
	{
		if (cb_show_ILjava_lang_String_Ljava_lang_String_ZII == null)
			cb_show_ILjava_lang_String_Ljava_lang_String_ZII = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, int, IntPtr, IntPtr, bool, int, int> (n_Show_ILjava_lang_String_Ljava_lang_String_ZII));
		return cb_show_ILjava_lang_String_Ljava_lang_String_ZII;
	}

	static void n_Show_ILjava_lang_String_Ljava_lang_String_ZII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, bool p3, int p4, int p5)
	{
		DonateAdapter __this = GetObject<DonateAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.Show (p0, p1, p2, p3, p4, p5);
	}

	/// <summary>
	/// This forwards six arguments to the Java method show. Only the two strings become local
	/// references, and both are deleted after the call.
	/// </summary>
	[Register ("show", "(ILjava/lang/String;Ljava/lang/String;ZII)V", "GetShow_ILjava_lang_String_Ljava_lang_String_ZIIHandler")]
	public virtual unsafe void Show (int p0, string p1, string p2, bool p3, int p4, int p5)
	{
		if (id_show_ILjava_lang_String_Ljava_lang_String_ZII == IntPtr.Zero)
			id_show_ILjava_lang_String_Ljava_lang_String_ZII = JNIEnv.GetMethodID (class_ref, "show", "(ILjava/lang/String;Ljava/lang/String;ZII)V");
		IntPtr native_p1 = JNIEnv.NewString (p1);
		IntPtr native_p2 = JNIEnv.NewString (p2);
		try {
			// The argument order must match the Java signature exactly. For example, p3 goes in
			// slot 3 as the boolean, and p4 and p5 go in slots 4 and 5 as ints.
			JValue* args = stackalloc JValue [6];
			args [0] = new JValue (p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (native_p2);
			args [3] = new JValue (p3);
			args [4] = new JValue (p4);
			args [5] = new JValue (p5);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_show_ILjava_lang_String_Ljava_lang_String_ZII, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(ILjava/lang/String;Ljava/lang/String;ZII)V"), args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
	}

	/// <summary>
	/// This static method calls the Java static showPurchaseResult. The third Register argument is
	/// empty, so there is no connector and Java cannot route this call to managed code.
	/// </summary>
	[Register ("showPurchaseResult", "()V", "")]
	public static void ShowPurchaseResult ()
	{
		if (id_showPurchaseResult == IntPtr.Zero)
			id_showPurchaseResult = JNIEnv.GetStaticMethodID (class_ref, "showPurchaseResult", "()V");
		// No threshold check is needed here. Static methods are not dispatched virtually, so the
		// call always goes to this Java class's method.
		JNIEnv.CallStaticVoidMethod (class_ref, id_showPurchaseResult);
	}

	/// <summary>
	/// This connector builds the callback for subscribe, whose third argument is a Java List of
	/// strings.
	/// </summary>
	static Delegate GetSubscribe_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Handler ()
	{
		if (cb_subscribe_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ == null)
			cb_subscribe_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Subscribe_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_));
		return cb_subscribe_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_;
	}

	static void n_Subscribe_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		DonateAdapter __this = GetObject<DonateAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		// FromJniHandle wraps the Java List as an IList<string> without taking ownership. A
		// managed override therefore sees the list that Java passed in.
		IList<string> p2 = JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.Subscribe (p0, p1, p2);
	}

	/// <summary>
	/// This forwards two strings and a list of strings to the Java method subscribe. Each of the
	/// three arguments becomes a local reference that is released afterwards.
	/// </summary>
	[Register ("subscribe", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", "GetSubscribe_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Handler")]
	public virtual unsafe void Subscribe (string p0, string p1, IList<string> p2)
	{
		if (id_subscribe_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
			id_subscribe_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "subscribe", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		// ToLocalJniHandle returns a local reference to a Java List holding the contents of p2,
		// which the finally block deletes after the call.
		IntPtr native_p2 = JavaList<string>.ToLocalJniHandle (p2);
		try {
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (native_p2);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_subscribe_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "subscribe", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V"), args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// This deletes the list's local reference together with the two strings. All three are
			// released even when the Java call throws.
			JNIEnv.DeleteLocalRef (native_p2);
		}
	}

	/// <summary>
	/// This connector builds and caches the callback for success(String).
	/// </summary>
	static Delegate GetSuccess_Ljava_lang_String_Handler ()
	{
		if (cb_success_Ljava_lang_String_ == null)
			cb_success_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_Success_Ljava_lang_String_));
		return cb_success_Ljava_lang_String_;
	}

	static void n_Success_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		DonateAdapter __this = GetObject<DonateAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Success (p0);
	}

	/// <summary>
	/// This sends one string to the Java method success and releases its local reference
	/// afterwards.
	/// </summary>
	[Register ("success", "(Ljava/lang/String;)V", "GetSuccess_Ljava_lang_String_Handler")]
	public virtual unsafe void Success (string p0)
	{
		if (id_success_Ljava_lang_String_ == IntPtr.Zero)
			id_success_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "success", "(Ljava/lang/String;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (native_p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_success_Ljava_lang_String_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "success", "(Ljava/lang/String;)V"), args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// This connector builds and caches the callback for successFast(String), which is a separate
	/// Java method from success.
	/// </summary>
	static Delegate GetSuccessFast_Ljava_lang_String_Handler ()
	{
		if (cb_successFast_Ljava_lang_String_ == null)
			cb_successFast_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_SuccessFast_Ljava_lang_String_));
		return cb_successFast_Ljava_lang_String_;
	}

	static void n_SuccessFast_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		DonateAdapter __this = GetObject<DonateAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SuccessFast (p0);
	}

	/// <summary>
	/// This sends one string to the Java method successFast, using the same string handling as
	/// Success.
	/// </summary>
	[Register ("successFast", "(Ljava/lang/String;)V", "GetSuccessFast_Ljava_lang_String_Handler")]
	public virtual unsafe void SuccessFast (string p0)
	{
		if (id_successFast_Ljava_lang_String_ == IntPtr.Zero)
			id_successFast_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "successFast", "(Ljava/lang/String;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (native_p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_successFast_Ljava_lang_String_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "successFast", "(Ljava/lang/String;)V"), args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// This connector builds and caches the callback for updateCash(int).
	/// </summary>
	static Delegate GetUpdateCash_IHandler ()
	{
		if (cb_updateCash_I == null)
			cb_updateCash_I = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, int> (n_UpdateCash_I));
		return cb_updateCash_I;
	}

	static void n_UpdateCash_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		DonateAdapter __this = GetObject<DonateAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.UpdateCash (p0);
	}

	/// <summary>
	/// This passes one int to the Java method updateCash. No local references are created.
	/// </summary>
	[Register ("updateCash", "(I)V", "GetUpdateCash_IHandler")]
	public virtual unsafe void UpdateCash (int p0)
	{
		if (id_updateCash_I == IntPtr.Zero)
			id_updateCash_I = JNIEnv.GetMethodID (class_ref, "updateCash", "(I)V");
		JValue* args = stackalloc JValue [1];
		args [0] = new JValue (p0);

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod (Handle, id_updateCash_I, args);
		else
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateCash", "(I)V"), args);
	}

	/// <summary>
	/// This connector builds and caches the callback for the no-argument updateInfo.
	/// </summary>
	static Delegate GetUpdateInfoHandler ()
	{
		if (cb_updateInfo == null)
			cb_updateInfo = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr> (n_UpdateInfo));
		return cb_updateInfo;
	}

	static void n_UpdateInfo (IntPtr jnienv, IntPtr native__this)
	{
		DonateAdapter __this = GetObject<DonateAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.UpdateInfo ();
	}

	/// <summary>
	/// This calls the Java method updateInfo on this object, choosing the virtual or non-virtual
	/// call by the threshold check.
	/// </summary>
	[Register ("updateInfo", "()V", "GetUpdateInfoHandler")]
	public virtual void UpdateInfo ()
	{
		if (id_updateInfo == IntPtr.Zero)
			id_updateInfo = JNIEnv.GetMethodID (class_ref, "updateInfo", "()V");

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod (Handle, id_updateInfo);
		else
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateInfo", "()V"));
	}

	/// <summary>
	/// This connector builds and caches the callback for verify(String).
	/// </summary>
	static Delegate GetVerify_Ljava_lang_String_Handler ()
	{
		if (cb_verify_Ljava_lang_String_ == null)
			cb_verify_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_Verify_Ljava_lang_String_));
		return cb_verify_Ljava_lang_String_;
	}

	static void n_Verify_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		DonateAdapter __this = GetObject<DonateAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Verify (p0);
	}

	/// <summary>
	/// This sends one string to the Java method verify and deletes the temporary Java string in
	/// finally.
	/// </summary>
	[Register ("verify", "(Ljava/lang/String;)V", "GetVerify_Ljava_lang_String_Handler")]
	public virtual unsafe void Verify (string p0)
	{
		if (id_verify_Ljava_lang_String_ == IntPtr.Zero)
			id_verify_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "verify", "(Ljava/lang/String;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (native_p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_verify_Ljava_lang_String_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verify", "(Ljava/lang/String;)V"), args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// This nested type binds the Java enum DonateAdapter$Action. The type is sealed, so the
	/// threshold check that its overrides support always finds the exact type.
	/// </summary>
	[Register ("com/brinora/starlib/adapters/donate/DonateAdapter$Action", DoNotGenerateAcw = true)]
	public sealed class Action : Java.Lang.Enum {

		/// <summary>
		/// These cache the field IDs of the enum's four constants. Each is looked up on first
		/// access to its property.
		/// </summary>
		static IntPtr Empty_jfieldId;
		static IntPtr hide_jfieldId;
		static IntPtr once_jfieldId;
		static IntPtr show_jfieldId;

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Each constant property reads the matching Java static enum field. It returns the managed
		/// peer for that Java enum object, not a copy of it.
		/// </summary>
		[Register ("Empty")]
		public static DonateAdapter.Action Empty {
			get {
				if (Empty_jfieldId == IntPtr.Zero)
					Empty_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Empty", "Lcom/brinora/starlib/adapters/donate/DonateAdapter$Action;");
				// GetStaticObjectField returns a local reference. TransferLocalRef lets GetObject
				// take it over, and repeated reads resolve to the peer of the same Java constant.
				return GetObject<DonateAdapter.Action> (JNIEnv.GetStaticObjectField (class_ref, Empty_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("hide")]
		public static DonateAdapter.Action Hide {
			get {
				if (hide_jfieldId == IntPtr.Zero)
					hide_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "hide", "Lcom/brinora/starlib/adapters/donate/DonateAdapter$Action;");
				return GetObject<DonateAdapter.Action> (JNIEnv.GetStaticObjectField (class_ref, hide_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("once")]
		public static DonateAdapter.Action Once {
			get {
				if (once_jfieldId == IntPtr.Zero)
					once_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "once", "Lcom/brinora/starlib/adapters/donate/DonateAdapter$Action;");
				return GetObject<DonateAdapter.Action> (JNIEnv.GetStaticObjectField (class_ref, once_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("show")]
		public static DonateAdapter.Action Show {
			get {
				if (show_jfieldId == IntPtr.Zero)
					show_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "show", "Lcom/brinora/starlib/adapters/donate/DonateAdapter$Action;");
				return GetObject<DonateAdapter.Action> (JNIEnv.GetStaticObjectField (class_ref, show_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This shadows the outer class_ref within Action. Lookups here resolve against the $Action
		/// class, cached in Action's own java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/brinora/starlib/adapters/donate/DonateAdapter$Action", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Because the class is sealed, GetType() always equals this value. Methods inherited from
		/// Java.Lang.Enum therefore take the virtual dispatch path.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (DonateAdapter.Action); }
		}

		/// <summary>
		/// This constructor is internal, so managed code cannot create new enum values. The runtime
		/// uses it only to wrap the existing Java constants that GetObject returns.
		/// </summary>
		internal Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
}
