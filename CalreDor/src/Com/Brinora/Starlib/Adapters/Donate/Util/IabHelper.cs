/*
 * Exposes the Java class com/brinora/starlib/adapters/donate/util/IabHelper to C#. Its public
 * methods cache a JNI method ID, marshal their arguments into a stack JValue array, call the Java
 * method on Handle, and then delete any local references they created for strings and lists. The
 * static n_ methods carry calls the other way: when Java calls a method on a managed subclass,
 * they wrap the raw handles and call the C# override. Each Java listener interface has three
 * parts: a C# interface, an Invoker through which C# calls a listener written in Java, and an
 * Implementor that turns a Java callback into a C# EventHandler call carrying one of the EventArgs
 * classes. Handle is set by the public constructor or by the protected handle constructor, and
 * every instance method goes through it.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.App;
using System.Collections.Generic;


namespace Com.Brinora.Starlib.Adapters.Donate.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']"
	[global::Android.Runtime.Register("com/brinora/starlib/adapters/donate/util/IabHelper", DoNotGenerateAcw=true)]
	public class IabHelper : global::Java.Lang.Object
	{
		/// <summary>
		/// Carries the arguments of one onConsumeFinished callback to an EventHandler. P0 is the
		/// Purchase and P1 the IabResult, the same order in which
		/// IOnConsumeFinishedListener.OnConsumeFinished receives them.
		/// </summary>
		public class ConsumeFinishedEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Stores both references as given, with no null check, so a null purchase or result
			/// from the callback reaches P0 or P1 unchanged.
			/// </summary>
			public ConsumeFinishedEventArgs (global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase p0, global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase p0;
			/// <summary>
			/// Read-only. Because the Implementor builds one args object per callback, every
			/// handler in the invocation list sees the same purchase.
			/// </summary>
			public global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase P0 {
				get { return p0; }
			}

			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p1;
			/// <summary>
			/// The IabResult that the callback passed as its second argument.
			/// </summary>
			public global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Carries the two lists handed to onConsumeMultiFinished. Both are kept as the same IList
		/// references the callback received, and nothing here checks that they have equal length.
		/// </summary>
		public class ConsumeMultiFinishedEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// No copying or validation takes place, so empty or null lists reach the handler
			/// exactly as they arrived from the Implementor.
			/// </summary>
			public ConsumeMultiFinishedEventArgs (global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase> p0, global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult> p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase> p0;
			public global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase> P0 {
				get { return p0; }
			}

			global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult> p1;
			public global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult> P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// The order differs from ConsumeFinishedEventArgs: here P0 is the IabResult and P1 the
		/// Purchase, matching onIabPurchaseFinished's parameter order. Code shared between the two
		/// event types must not assume the purchase sits in P0.
		/// </summary>
		public class IabPurchaseFinishedEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// The constructor's parameter order matches the callback's, so the Implementor passes
			/// its arguments straight through.
			/// </summary>
			public IabPurchaseFinishedEventArgs (global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0, global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0;
			public global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult P0 {
				get { return p0; }
			}

			global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase p1;
			/// <summary>
			/// Holds whatever purchase the Java side passed; nothing here substitutes a default
			/// when it is null.
			/// </summary>
			public global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Single-value args for onIabSetupFinished. P0 is the IabResult that the setup listener
		/// received.
		/// </summary>
		public class IabSetupFinishedEventArgs : global::System.EventArgs
		{
			public IabSetupFinishedEventArgs (global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0)
			{
				this.p0 = p0;
			}

			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0;
			public global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Args for onQueryInventoryFinished. P0 is the IabResult and P1 the Inventory, in the
		/// callback's order.
		/// </summary>
		public class QueryInventoryFinishedEventArgs : global::System.EventArgs
		{
			public QueryInventoryFinishedEventArgs (global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0, global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0;
			public global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult P0 {
				get { return p0; }
			}

			global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory p1;
			/// <summary>
			/// The Inventory passed second to the callback, kept as the same managed wrapper the
			/// Implementor received.
			/// </summary>
			public global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Holds the JNI reference to the Java IabHelper class once it has been found. It is
		/// IntPtr.Zero until class_ref is first read, and it is shared by all instances and by the
		/// static GetResponseDesc.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument fills java_class_handle on the first call and
				// returns the stored value afterwards, so later reads reuse the first lookup
				// instead of searching for the class again.
				return JNIEnv.FindClass ("com/brinora/starlib/adapters/donate/util/IabHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation a managed subclass reaches through the
		/// nonvirtual branch in the instance methods below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The instance methods below compare this with the runtime type. If they are equal, the
		/// object is a plain IabHelper and the Java method can be called virtually; if they differ,
		/// the object is a managed subclass and the nonvirtual branch is taken.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IabHelper); }
		}

		/// <summary>
		/// Wraps an existing Java IabHelper object, and transfer says whether this wrapper takes
		/// over the given reference. Java.Lang.Object.GetObject relies on this constructor when a
		/// Java-side IabHelper with no managed peer first reaches C#, as it can in the n_ callbacks
		/// below.
		/// </summary>
		protected IabHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the single-purchase consumeAsync callback. It stays null until the
		/// matching Get...Handler method first runs.
		/// </summary>
		static Delegate cb_consumeAsync_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeFinishedListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ConsumeAsync(Purchase, ...) names this method as its
		/// connector. The runtime calls it by that name when it registers native methods for a Java
		/// class derived from a managed subclass, which is why nothing in this file calls it
		/// directly.
		/// </summary>
		static Delegate GetConsumeAsync_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeFinishedListener_Handler ()
		{
			// Created lazily: the first request wraps n_ConsumeAsync... in a delegate and stores
			// it. Later requests return the same delegate, and the static field keeps it
			// referenced for the life of the process.
			if (cb_consumeAsync_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeFinishedListener_ == null)
				cb_consumeAsync_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConsumeAsync_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeFinishedListener_);
			return cb_consumeAsync_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeFinishedListener_;
		}

		/// <summary>
		/// Entry point when Java calls consumeAsync(Purchase, listener) on an object whose class
		/// belongs to a managed subclass. It finds the managed peer for native__this and wraps both
		/// arguments with DoNotTransfer, because those references belong to the Java caller for the
		/// duration of the call.
		/// </summary>
		static void n_ConsumeAsync_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// GetObject returns the managed peer already bound to this handle when there is one,
			// so the call lands on the C# instance that owns the Java object.
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase p0 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A listener implemented in Java comes back as an IOnConsumeFinishedListenerInvoker,
			// while one implemented in C# comes back as its own managed object.
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnConsumeFinishedListener p1 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnConsumeFinishedListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// ConsumeAsync is virtual, so this reaches the subclass override. If that override
			// calls base.ConsumeAsync, the nonvirtual branch there sends the call to the Java
			// IabHelper implementation rather than back into this callback.
			__this.ConsumeAsync (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for consumeAsync(Purchase, OnConsumeFinishedListener). It is IntPtr.Zero until
		/// the first call to ConsumeAsync looks it up, and is reused after that.
		/// </summary>
		static IntPtr id_consumeAsync_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeFinishedListener_;


		/// <summary>
		/// Delegate cache for the list overload of consumeAsync. It is kept separate from the
		/// single-purchase one because the JNI signature differs.
		/// </summary>
		static Delegate cb_consumeAsync_Ljava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeMultiFinishedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ConsumeAsync(IList&lt;Purchase&gt;, ...). The runtime tells the two
		/// consumeAsync overloads apart by the signature-specific handler name in each Register
		/// attribute.
		/// </summary>
		static Delegate GetConsumeAsync_Ljava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeMultiFinishedListener_Handler ()
		{
			if (cb_consumeAsync_Ljava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeMultiFinishedListener_ == null)
				cb_consumeAsync_Ljava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeMultiFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConsumeAsync_Ljava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeMultiFinishedListener_);
			return cb_consumeAsync_Ljava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeMultiFinishedListener_;
		}

		/// <summary>
		/// Java-to-managed entry for the list overload. The java.util.List and the listener each
		/// arrive as one handle.
		/// </summary>
		static void n_ConsumeAsync_Ljava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeMultiFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle turns the java.util.List handle into an IList<Purchase> without taking
			// the reference, so the Java caller still owns it after this method returns.
			global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase> p0 = global::Android.Runtime.JavaList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnConsumeMultiFinishedListener p1 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnConsumeMultiFinishedListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Because p0 is typed as IList<Purchase>, overload resolution picks the list version
			// of ConsumeAsync.
			__this.ConsumeAsync (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the list overload of consumeAsync, cached on first use.
		/// </summary>
		static IntPtr id_consumeAsync_Ljava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeMultiFinishedListener_;


		/// <summary>
		/// Delegate cache for the Java dispose() callback.
		/// </summary>
		static Delegate cb_dispose;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Dispose(). It builds the two-parameter
		/// (jnienv, this) delegate once.
		/// </summary>
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Called when Java invokes dispose() on a managed subclass instance. It runs the virtual
		/// Dispose() declared on IabHelper, or a subclass override of it, and that method forwards
		/// to the Java dispose method.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for dispose()V, filled on the first call to Dispose.
		/// </summary>
		static IntPtr id_dispose;

		/// <summary>
		/// Delegate cache for enableDebugLogging(boolean).
		/// </summary>
		static Delegate cb_enableDebugLogging_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for EnableDebugLogging(bool). The JNI boolean arrives as a plain bool
		/// parameter of the delegate, since primitives need no wrapping.
		/// </summary>
		static Delegate GetEnableDebugLogging_ZHandler ()
		{
			if (cb_enableDebugLogging_Z == null)
				cb_enableDebugLogging_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableDebugLogging_Z);
			return cb_enableDebugLogging_Z;
		}

		/// <summary>
		/// Only the this-handle needs resolving here; p0 is already a managed bool.
		/// </summary>
		static void n_EnableDebugLogging_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableDebugLogging (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for enableDebugLogging(Z)V.
		/// </summary>
		static IntPtr id_enableDebugLogging_Z;

		/// <summary>
		/// Delegate cache for the two-argument enableDebugLogging overload.
		/// </summary>
		static Delegate cb_enableDebugLogging_ZLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for EnableDebugLogging(bool, string). Its delegate has one more IntPtr than
		/// the one-argument version, for the string handle.
		/// </summary>
		static Delegate GetEnableDebugLogging_ZLjava_lang_String_Handler ()
		{
			if (cb_enableDebugLogging_ZLjava_lang_String_ == null)
				cb_enableDebugLogging_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_EnableDebugLogging_ZLjava_lang_String_);
			return cb_enableDebugLogging_ZLjava_lang_String_;
		}

		/// <summary>
		/// Entry point for enableDebugLogging(boolean, String) on a managed subclass.
		/// </summary>
		static void n_EnableDebugLogging_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string into a managed string. DoNotTransfer leaves the
			// reference with the Java caller, so this method does not delete it.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.EnableDebugLogging (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for enableDebugLogging(ZLjava/lang/String;)V.
		/// </summary>
		static IntPtr id_enableDebugLogging_ZLjava_lang_String_;
		/// <summary>
		/// Method ID for the static getResponseDesc(int). Static methods cannot be overridden, so
		/// this method has no delegate cache, connector or n_ callback.
		/// </summary>
		static IntPtr id_getResponseDesc_I;


		/// <summary>
		/// Delegate cache for handleActivityResult.
		/// </summary>
		static Delegate cb_handleActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for HandleActivityResult. The delegate is a Func returning bool because the
		/// Java method returns a boolean.
		/// </summary>
		static Delegate GetHandleActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_handleActivityResult_IILandroid_content_Intent_ == null)
				cb_handleActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_HandleActivityResult_IILandroid_content_Intent_);
			return cb_handleActivityResult_IILandroid_content_Intent_;
		}

		/// <summary>
		/// Java-to-managed path for handleActivityResult on a managed subclass. p0 and p1 arrive as
		/// plain ints and the Intent as a handle.
		/// </summary>
		static bool n_HandleActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero Intent handle yields a null p2, which is passed on unchanged.
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The override's bool result goes straight back to Java as the native method's return
			// value.
			bool __ret = __this.HandleActivityResult (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for handleActivityResult(IILandroid/content/Intent;)Z.
		/// </summary>
		static IntPtr id_handleActivityResult_IILandroid_content_Intent_;

		/// <summary>
		/// Delegate cache for the four-argument launchPurchaseFlow.
		/// </summary>
		static Delegate cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for LaunchPurchaseFlow(Activity, string, int, listener). The int sits between
		/// the string handle and the listener handle, so the delegate shape is IntPtr, IntPtr,
		/// IntPtr, IntPtr, int, IntPtr.
		/// </summary>
		static Delegate GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Handler ()
		{
			if (cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_ == null)
				cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_);
			return cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_;
		}

		/// <summary>
		/// Java-to-managed path for the four-argument launchPurchaseFlow. Each handle is unwrapped
		/// according to its type: the Activity and the listener through GetObject, the string
		/// through GetString.
		/// </summary>
		static void n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener p3 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The order p0, p1, p2, p3 matches the Java signature, and p2 is the int passed
			// through unchanged.
			__this.LaunchPurchaseFlow (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the four-argument launchPurchaseFlow.
		/// </summary>
		static IntPtr id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_;

		/// <summary>
		/// Delegate cache for the five-argument launchPurchaseFlow, which adds a trailing string.
		/// </summary>
		static Delegate cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the five-argument overload. Compared with the four-argument one, its
		/// delegate gains a final IntPtr for that string.
		/// </summary>
		static Delegate GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler ()
		{
			if (cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == null)
				cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_);
			return cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for the five-argument launchPurchaseFlow. Two strings are read, one before
		/// the int and one after the listener.
		/// </summary>
		static void n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener p3 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The trailing String is read last into p4, after the listener, so the Java parameter
			// order is kept.
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.LaunchPurchaseFlow (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the five-argument launchPurchaseFlow.
		/// </summary>
		static IntPtr id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the seven-argument launchPurchaseFlow. It is the only
		/// launchPurchaseFlow overload that takes two strings and a list of strings before the int.
		/// </summary>
		static Delegate cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the seven-argument overload. The delegate lists nine parameters: jnienv,
		/// this, four handles, the int, and two more handles.
		/// </summary>
		static Delegate GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler ()
		{
			if (cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == null)
				cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_);
			return cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
		}

		/// <summary>
		/// Argument mapping: native_p0 is the Activity, native_p1 and native_p2 are strings,
		/// native_p3 is the List&lt;String&gt;, p4 is the int, native_p5 is the listener and
		/// native_p6 is a string. The call below passes them in that same order.
		/// </summary>
		static void n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The java.util.List handle becomes an IList<string> without taking ownership of the
			// reference.
			global::System.Collections.Generic.IList<string> p3 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener p5 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener> (native_p5, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			// Calls the seven-parameter virtual method, so a subclass override of exactly this
			// overload receives the call.
			__this.LaunchPurchaseFlow (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the seven-argument launchPurchaseFlow.
		/// </summary>
		static IntPtr id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the four-argument launchSubscriptionPurchaseFlow.
		/// </summary>
		static Delegate cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for LaunchSubscriptionPurchaseFlow(Activity, string, int, listener). Its
		/// delegate has the same shape as the four-argument launchPurchaseFlow but is bound to a
		/// different Java name.
		/// </summary>
		static Delegate GetLaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Handler ()
		{
			if (cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_ == null)
				cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_LaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_);
			return cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_;
		}

		/// <summary>
		/// Java-to-managed path for launchSubscriptionPurchaseFlow with four arguments.
		/// </summary>
		static void n_LaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener p3 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Routes to the subscription method, not LaunchPurchaseFlow, even though the two
			// parameter lists match.
			__this.LaunchSubscriptionPurchaseFlow (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the four-argument launchSubscriptionPurchaseFlow.
		/// </summary>
		static IntPtr id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_;

		/// <summary>
		/// Delegate cache for the five-argument subscription flow.
		/// </summary>
		static Delegate cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the five-argument subscription overload, which has a trailing string
		/// handle.
		/// </summary>
		static Delegate GetLaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler ()
		{
			if (cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == null)
				cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_LaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_);
			return cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for the five-argument subscription flow on a managed subclass.
		/// </summary>
		static void n_LaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener p3 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The fifth Java argument is read as a string into p4.
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.LaunchSubscriptionPurchaseFlow (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the five-argument launchSubscriptionPurchaseFlow.
		/// </summary>
		static IntPtr id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for queryInventory(boolean, List).
		/// </summary>
		static Delegate cb_queryInventory_ZLjava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the one-list QueryInventory. It is a Func returning IntPtr because the
		/// Java method returns an Inventory, which must go back to Java as a handle.
		/// </summary>
		static Delegate GetQueryInventory_ZLjava_util_List_Handler ()
		{
			if (cb_queryInventory_ZLjava_util_List_ == null)
				cb_queryInventory_ZLjava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_QueryInventory_ZLjava_util_List_);
			return cb_queryInventory_ZLjava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path for the one-list queryInventory. The managed result is turned back
		/// into a JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_QueryInventory_ZLjava_util_List_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference to the returned Inventory's Java
			// object, and JNI hands that reference to the Java caller as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.QueryInventory (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for queryInventory(ZLjava/util/List;).
		/// </summary>
		static IntPtr id_queryInventory_ZLjava_util_List_;

		/// <summary>
		/// Delegate cache for the two-list queryInventory.
		/// </summary>
		static Delegate cb_queryInventory_ZLjava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-list overload. It takes one more IntPtr than the one-list version
		/// and still returns an IntPtr.
		/// </summary>
		static Delegate GetQueryInventory_ZLjava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_queryInventory_ZLjava_util_List_Ljava_util_List_ == null)
				cb_queryInventory_ZLjava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr>) n_QueryInventory_ZLjava_util_List_Ljava_util_List_);
			return cb_queryInventory_ZLjava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for queryInventory(boolean, List, List).
		/// </summary>
		static IntPtr n_QueryInventory_ZLjava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The second list handle is unwrapped the same way as the first, and the two stay
			// separate IList<string> values in Java parameter order.
			global::System.Collections.Generic.IList<string> p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			// Same return path as the one-list version: the Inventory goes back as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.QueryInventory (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the two-list queryInventory.
		/// </summary>
		static IntPtr id_queryInventory_ZLjava_util_List_Ljava_util_List_;

		/// <summary>
		/// Delegate cache for queryInventoryAsync(boolean, listener).
		/// </summary>
		static Delegate cb_queryInventoryAsync_ZLcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for QueryInventoryAsync(bool, listener). The Java method returns nothing, so
		/// the delegate is an Action.
		/// </summary>
		static Delegate GetQueryInventoryAsync_ZLcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_Handler ()
		{
			if (cb_queryInventoryAsync_ZLcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_ == null)
				cb_queryInventoryAsync_ZLcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_QueryInventoryAsync_ZLcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_);
			return cb_queryInventoryAsync_ZLcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_;
		}

		/// <summary>
		/// Java-to-managed path for the two-argument queryInventoryAsync.
		/// </summary>
		static void n_QueryInventoryAsync_ZLcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IQueryInventoryFinishedListener p1 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IQueryInventoryFinishedListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual call to the overload taking a bool and a listener.
			__this.QueryInventoryAsync (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the two-argument queryInventoryAsync.
		/// </summary>
		static IntPtr id_queryInventoryAsync_ZLcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_;

		/// <summary>
		/// Delegate cache for queryInventoryAsync(boolean, List, listener).
		/// </summary>
		static Delegate cb_queryInventoryAsync_ZLjava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the three-argument queryInventoryAsync.
		/// </summary>
		static Delegate GetQueryInventoryAsync_ZLjava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_Handler ()
		{
			if (cb_queryInventoryAsync_ZLjava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_ == null)
				cb_queryInventoryAsync_ZLjava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_QueryInventoryAsync_ZLjava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_);
			return cb_queryInventoryAsync_ZLjava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_;
		}

		/// <summary>
		/// Entry point for queryInventoryAsync with a list of strings between the flag and the
		/// listener.
		/// </summary>
		static void n_QueryInventoryAsync_ZLjava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list is unwrapped before the listener, matching the Java order.
			global::System.Collections.Generic.IList<string> p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IQueryInventoryFinishedListener p2 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IQueryInventoryFinishedListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.QueryInventoryAsync (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the three-argument queryInventoryAsync.
		/// </summary>
		static IntPtr id_queryInventoryAsync_ZLjava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_;

		/// <summary>
		/// Delegate cache for the queryInventoryAsync overload that takes only a listener.
		/// </summary>
		static Delegate cb_queryInventoryAsync_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the listener-only overload. Its delegate has a single handle after jnienv
		/// and this.
		/// </summary>
		static Delegate GetQueryInventoryAsync_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_Handler ()
		{
			if (cb_queryInventoryAsync_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_ == null)
				cb_queryInventoryAsync_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_QueryInventoryAsync_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_);
			return cb_queryInventoryAsync_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_;
		}

		/// <summary>
		/// Java-to-managed path for the one-argument queryInventoryAsync.
		/// </summary>
		static void n_QueryInventoryAsync_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IQueryInventoryFinishedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IQueryInventoryFinishedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// With one argument, this resolves to the listener-only overload.
			__this.QueryInventoryAsync (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the listener-only queryInventoryAsync.
		/// </summary>
		static IntPtr id_queryInventoryAsync_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_;

		/// <summary>
		/// Delegate cache for startSetup.
		/// </summary>
		static Delegate cb_startSetup_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabSetupFinishedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on StartSetup.
		/// </summary>
		static Delegate GetStartSetup_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabSetupFinishedListener_Handler ()
		{
			if (cb_startSetup_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabSetupFinishedListener_ == null)
				cb_startSetup_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabSetupFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartSetup_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabSetupFinishedListener_);
			return cb_startSetup_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabSetupFinishedListener_;
		}

		/// <summary>
		/// Entry point for startSetup(listener) on a managed subclass.
		/// </summary>
		static void n_StartSetup_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabSetupFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as a single handle. If its object is implemented in Java,
			// GetObject hands back an IOnIabSetupFinishedListenerInvoker for it, as named by the
			// interface's Register attribute.
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabSetupFinishedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabSetupFinishedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a subclass override of StartSetup runs.
			__this.StartSetup (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startSetup.
		/// </summary>
		static IntPtr id_startSetup_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabSetupFinishedListener_;

		/// <summary>
		/// Delegate cache for subscriptionsSupported.
		/// </summary>
		static Delegate cb_subscriptionsSupported;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SubscriptionsSupported. It is a Func&lt;IntPtr, IntPtr, bool&gt; because
		/// the Java method takes no arguments and returns a boolean.
		/// </summary>
		static Delegate GetSubscriptionsSupportedHandler ()
		{
			if (cb_subscriptionsSupported == null)
				cb_subscriptionsSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SubscriptionsSupported);
			return cb_subscriptionsSupported;
		}

		/// <summary>
		/// Java-to-managed path for subscriptionsSupported. The override's result is returned to
		/// Java.
		/// </summary>
		static bool n_SubscriptionsSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SubscriptionsSupported ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for subscriptionsSupported()Z.
		/// </summary>
		static IntPtr id_subscriptionsSupported;

		/// <summary>
		/// Method ID for the Java constructor taking (Context, String). It is looked up only when
		/// the exact IabHelper type is being constructed.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Creates a new Java IabHelper from p0 and p1 and binds it to this managed object. The
		/// base call starts with no handle so the body can choose how the Java side is created.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe IabHelper (global::Android.Content.Context p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the Java object already exists and the runtime is
			// attaching this managed peer to it. Returning keeps that binding and creates no new
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java string holding p1 as a local reference. The finally block deletes it
			// whether construction succeeds or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two argument slots in the order of the (Context, String) signature: slot 0 holds
				// the Context wrapper and slot 1 the new string reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass needs its own Java class so that Java calls to overridden
				// methods reach the n_ callbacks. StartCreateInstance with GetType() creates an
				// instance of that subclass's Java class, using the same constructor signature.
				if (GetType () != typeof (IabHelper)) {
					// SetHandle adopts the local reference returned by StartCreateInstance, with
					// TransferLocalRef, so this wrapper manages that reference from here on.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance then runs the Java constructor with the same arguments.
					// The handle is already bound at this point, so managed callbacks made from
					// inside the Java constructor can find this object.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;)V", __args);
					// Returning skips the exact-type path below, which would otherwise create a
					// second Java object.
					return;
				}

				// For the exact IabHelper type, the constructor ID is looked up once and reused by
				// later constructions.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
				// Same two-step creation as the subclass path, but against the IabHelper class
				// itself through class_ref.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				// Runs on every exit from the try block, including the early return and thrown
				// exceptions, so the string reference from NewString is released exactly once.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='consumeAsync' and count(parameter)=2 and parameter[1][@type='com.brinora.starlib.adapters.donate.util.Purchase'] and parameter[2][@type='com.brinora.starlib.adapters.donate.util.IabHelper.OnConsumeFinishedListener']]"
		[Register ("consumeAsync", "(Lcom/brinora/starlib/adapters/donate/util/Purchase;Lcom/brinora/starlib/adapters/donate/util/IabHelper$OnConsumeFinishedListener;)V", "GetConsumeAsync_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeFinishedListener_Handler")]
		public unsafe virtual void ConsumeAsync (global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase p0, global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnConsumeFinishedListener p1)
		{
			// The method ID for consumeAsync(Purchase, listener) is fetched on the first call and
			// kept in the static field for later calls.
			if (id_consumeAsync_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeFinishedListener_ == IntPtr.Zero)
				id_consumeAsync_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeFinishedListener_ = JNIEnv.GetMethodID (class_ref, "consumeAsync", "(Lcom/brinora/starlib/adapters/donate/util/Purchase;Lcom/brinora/starlib/adapters/donate/util/IabHelper$OnConsumeFinishedListener;)V");
			// The Purchase and the listener are both Java-backed objects, so JValue takes their
			// handles directly and no extra local references need releasing.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a plain IabHelper, GetType() equals ThresholdType and the Java method is called
			// virtually. Take a managed subclass Foo that overrides ConsumeAsync and calls
			// base.ConsumeAsync: a virtual Java call would run Foo's Java class, whose
			// consumeAsync calls back into n_ConsumeAsync... and then Foo's override again, in a
			// loop. The nonvirtual call runs IabHelper's own Java implementation instead. This
			// branch looks up its method ID again on each call instead of caching it.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_consumeAsync_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeFinishedListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "consumeAsync", "(Lcom/brinora/starlib/adapters/donate/util/Purchase;Lcom/brinora/starlib/adapters/donate/util/IabHelper$OnConsumeFinishedListener;)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='consumeAsync' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.brinora.starlib.adapters.donate.util.Purchase&gt;'] and parameter[2][@type='com.brinora.starlib.adapters.donate.util.IabHelper.OnConsumeMultiFinishedListener']]"
		[Register ("consumeAsync", "(Ljava/util/List;Lcom/brinora/starlib/adapters/donate/util/IabHelper$OnConsumeMultiFinishedListener;)V", "GetConsumeAsync_Ljava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeMultiFinishedListener_Handler")]
		public unsafe virtual void ConsumeAsync (global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase> p0, global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnConsumeMultiFinishedListener p1)
		{
			if (id_consumeAsync_Ljava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeMultiFinishedListener_ == IntPtr.Zero)
				id_consumeAsync_Ljava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeMultiFinishedListener_ = JNIEnv.GetMethodID (class_ref, "consumeAsync", "(Ljava/util/List;Lcom/brinora/starlib/adapters/donate/util/IabHelper$OnConsumeMultiFinishedListener;)V");
			// Builds a Java list from the managed IList and returns it as a local reference, which
			// must be deleted after the call.
			IntPtr native_p0 = JavaList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase>.ToLocalJniHandle (p0);
			try {
				// Slot 0 holds the list reference just created rather than p0 itself, because the
				// Java method expects a java.util.List.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Same virtual or nonvirtual choice as the single-purchase overload, for the same
				// reason.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_consumeAsync_Ljava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnConsumeMultiFinishedListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "consumeAsync", "(Ljava/util/List;Lcom/brinora/starlib/adapters/donate/util/IabHelper$OnConsumeMultiFinishedListener;)V"), __args);
			} finally {
				// Deleting in finally releases the temporary list reference even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual void Dispose ()
		{
			// Method ID for dispose()V, cached on first use.
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			// With no arguments, the call omits the JValue array. The virtual or nonvirtual choice
			// works as it does in ConsumeAsync.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='enableDebugLogging' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableDebugLogging", "(Z)V", "GetEnableDebugLogging_ZHandler")]
		public unsafe virtual void EnableDebugLogging (bool p0)
		{
			// Cached method ID for enableDebugLogging(Z)V.
			if (id_enableDebugLogging_Z == IntPtr.Zero)
				id_enableDebugLogging_Z = JNIEnv.GetMethodID (class_ref, "enableDebugLogging", "(Z)V");
			// The bool goes straight into a JValue, since primitives need no reference management.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The exact type calls virtually; a subclass takes the nonvirtual route to IabHelper's
			// own method so it cannot loop through its override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_enableDebugLogging_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableDebugLogging", "(Z)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='enableDebugLogging' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register ("enableDebugLogging", "(ZLjava/lang/String;)V", "GetEnableDebugLogging_ZLjava_lang_String_Handler")]
		public unsafe virtual void EnableDebugLogging (bool p0, string p1)
		{
			// Cached method ID for the (boolean, String) overload, kept apart from the
			// one-argument ID.
			if (id_enableDebugLogging_ZLjava_lang_String_ == IntPtr.Zero)
				id_enableDebugLogging_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "enableDebugLogging", "(ZLjava/lang/String;)V");
			// Local Java string for p1, released in the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Virtual or nonvirtual choice as in the other instance methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_enableDebugLogging_ZLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableDebugLogging", "(ZLjava/lang/String;)V"), __args);
			} finally {
				// Releases the string reference on both normal return and exception.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='getResponseDesc' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getResponseDesc", "(I)Ljava/lang/String;", "")]
		public unsafe static string GetResponseDesc (int p0)
		{
			// Static method, so it is found with GetStaticMethodID on the class. No instance
			// handle is involved, and no virtual or nonvirtual choice is needed.
			if (id_getResponseDesc_I == IntPtr.Zero)
				id_getResponseDesc_I = JNIEnv.GetStaticMethodID (class_ref, "getResponseDesc", "(I)Ljava/lang/String;");
			// One int argument, p0, the code whose description is requested.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallStaticObjectMethod returns a local reference to a Java string. GetString with
			// TransferLocalRef reads it and releases that reference, so nothing is left to delete
			// here.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getResponseDesc_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='handleActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("handleActivityResult", "(IILandroid/content/Intent;)Z", "GetHandleActivityResult_IILandroid_content_Intent_Handler")]
		public unsafe virtual bool HandleActivityResult (int p0, int p1, global::Android.Content.Intent p2)
		{
			// Cached ID for handleActivityResult(IILandroid/content/Intent;)Z.
			if (id_handleActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_handleActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "handleActivityResult", "(IILandroid/content/Intent;)Z");
			// Three slots in Java order: the two ints, then the Intent.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Declared before the branch so that both paths assign the same result variable.
			bool __ret;
			// The exact type makes a virtual boolean call; a subclass makes a nonvirtual call to
			// IabHelper's own handleActivityResult.
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_handleActivityResult_IILandroid_content_Intent_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleActivityResult", "(IILandroid/content/Intent;)Z"), __args);
			// Returns whatever boolean the Java method produced, unchanged.
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='launchPurchaseFlow' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.brinora.starlib.adapters.donate.util.IabHelper.OnIabPurchaseFinishedListener']]"
		[Register ("launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener;)V", "GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Handler")]
		public unsafe virtual void LaunchPurchaseFlow (global::Android.App.Activity p0, string p1, int p2, global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener p3)
		{
			// Cached ID for the four-argument launchPurchaseFlow.
			if (id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_ == IntPtr.Zero)
				id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_ = JNIEnv.GetMethodID (class_ref, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener;)V");
			// Only p1 needs a new local reference: the Activity and the listener already have
			// handles, and p2 is a primitive.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot order is Activity, string reference, int, listener, as in the JNI
				// signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Virtual or nonvirtual choice as in ConsumeAsync.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener;)V"), __args);
			} finally {
				// Releases the string reference created for p1.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='launchPurchaseFlow' and count(parameter)=5 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.brinora.starlib.adapters.donate.util.IabHelper.OnIabPurchaseFinishedListener'] and parameter[5][@type='java.lang.String']]"
		[Register ("launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V", "GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler")]
		public unsafe virtual void LaunchPurchaseFlow (global::Android.App.Activity p0, string p1, int p2, global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener p3, string p4)
		{
			// Cached ID for the five-argument launchPurchaseFlow.
			if (id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == IntPtr.Zero)
				id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V");
			// There are two string arguments, so two local references are created, p1 first and p4
			// second.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Five slots, with native_p4 last after the listener, as in the Java signature.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				// Virtual or nonvirtual choice as in the other instance methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V"), __args);
			} finally {
				// Both string references created before the try are freed here.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='launchPurchaseFlow' and count(parameter)=7 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[5][@type='int'] and parameter[6][@type='com.brinora.starlib.adapters.donate.util.IabHelper.OnIabPurchaseFinishedListener'] and parameter[7][@type='java.lang.String']]"
		[Register ("launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ILcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V", "GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler")]
		public unsafe virtual void LaunchPurchaseFlow (global::Android.App.Activity p0, string p1, string p2, global::System.Collections.Generic.IList<string> p3, int p4, global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener p5, string p6)
		{
			// Cached ID for the seven-argument launchPurchaseFlow.
			if (id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == IntPtr.Zero)
				id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ILcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V");
			// Four temporary references are made: strings for p1, p2 and p6, and a Java list for
			// p3. The Activity and the listener use their existing handles.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The managed list is turned into a java.util.List local reference before the call.
			IntPtr native_p3 = JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			try {
				// Slot 0 holds the Activity, slots 1 and 2 the strings p1 and p2, slot 3 the list,
				// slot 4 the int p4, slot 5 the listener p5 and slot 6 the string p6. Moving any
				// slot would misalign the arguments against the JNI signature.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (native_p6);
				// Virtual or nonvirtual choice as in the other instance methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ILcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V"), __args);
			} finally {
				// All four temporary references are released in finally, one for each created
				// before the try.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='launchSubscriptionPurchaseFlow' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.brinora.starlib.adapters.donate.util.IabHelper.OnIabPurchaseFinishedListener']]"
		[Register ("launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener;)V", "GetLaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Handler")]
		public unsafe virtual void LaunchSubscriptionPurchaseFlow (global::Android.App.Activity p0, string p1, int p2, global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener p3)
		{
			// Cached ID for the four-argument launchSubscriptionPurchaseFlow.
			if (id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_ == IntPtr.Zero)
				id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_ = JNIEnv.GetMethodID (class_ref, "launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener;)V");
			// Local Java string for p1, deleted in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot order matches the four-argument launchPurchaseFlow: Activity, string, int,
				// listener.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Virtual or nonvirtual choice as in the other instance methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener;)V"), __args);
			} finally {
				// Releases the p1 string reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='launchSubscriptionPurchaseFlow' and count(parameter)=5 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.brinora.starlib.adapters.donate.util.IabHelper.OnIabPurchaseFinishedListener'] and parameter[5][@type='java.lang.String']]"
		[Register ("launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V", "GetLaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler")]
		public unsafe virtual void LaunchSubscriptionPurchaseFlow (global::Android.App.Activity p0, string p1, int p2, global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener p3, string p4)
		{
			// Cached ID for the five-argument subscription flow.
			if (id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == IntPtr.Zero)
				id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V");
			// Two local strings, one for p1 and one for p4.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// The reference for p4 goes in the last slot, after the listener.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				// Virtual or nonvirtual choice as above.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V"), __args);
			} finally {
				// Frees both string references, including when the call throws.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='queryInventory' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("queryInventory", "(ZLjava/util/List;)Lcom/brinora/starlib/adapters/donate/util/Inventory;", "GetQueryInventory_ZLjava_util_List_Handler")]
		public unsafe virtual global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory QueryInventory (bool p0, global::System.Collections.Generic.IList<string> p1)
		{
			// Cached ID for queryInventory(ZLjava/util/List;), which returns an Inventory.
			if (id_queryInventory_ZLjava_util_List_ == IntPtr.Zero)
				id_queryInventory_ZLjava_util_List_ = JNIEnv.GetMethodID (class_ref, "queryInventory", "(ZLjava/util/List;)Lcom/brinora/starlib/adapters/donate/util/Inventory;");
			// Java list built from p1 for the call and freed in finally.
			IntPtr native_p1 = JavaList<string>.ToLocalJniHandle (p1);
			try {
				// Slot 0 holds the bool flag and slot 1 the list reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory __ret;
				// The Java method returns a local reference to an Inventory. GetObject with
				// TransferLocalRef wraps it as a managed Inventory and takes over that reference.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory> (JNIEnv.CallObjectMethod  (Handle, id_queryInventory_ZLjava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryInventory", "(ZLjava/util/List;)Lcom/brinora/starlib/adapters/donate/util/Inventory;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returning inside try still runs the finally block, so the list reference is
				// deleted after the result has been wrapped.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='queryInventory' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("queryInventory", "(ZLjava/util/List;Ljava/util/List;)Lcom/brinora/starlib/adapters/donate/util/Inventory;", "GetQueryInventory_ZLjava_util_List_Ljava_util_List_Handler")]
		public unsafe virtual global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory QueryInventory (bool p0, global::System.Collections.Generic.IList<string> p1, global::System.Collections.Generic.IList<string> p2)
		{
			// Cached ID for the two-list queryInventory.
			if (id_queryInventory_ZLjava_util_List_Ljava_util_List_ == IntPtr.Zero)
				id_queryInventory_ZLjava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "queryInventory", "(ZLjava/util/List;Ljava/util/List;)Lcom/brinora/starlib/adapters/donate/util/Inventory;");
			// Both managed lists become Java list references, and both are freed in finally.
			IntPtr native_p1 = JavaList<string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JavaList<string>.ToLocalJniHandle (p2);
			try {
				// Slot order is flag, first list, second list.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory __ret;
				// The result is handled as in the one-list overload, with the returned reference
				// adopted by the wrapper.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory> (JNIEnv.CallObjectMethod  (Handle, id_queryInventory_ZLjava_util_List_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryInventory", "(ZLjava/util/List;Ljava/util/List;)Lcom/brinora/starlib/adapters/donate/util/Inventory;"), __args), JniHandleOwnership.TransferLocalRef);
				// The finally block runs after this return value has been computed.
				return __ret;
			} finally {
				// Both list references are released here once the call has finished or thrown.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='queryInventoryAsync' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.brinora.starlib.adapters.donate.util.IabHelper.QueryInventoryFinishedListener']]"
		[Register ("queryInventoryAsync", "(ZLcom/brinora/starlib/adapters/donate/util/IabHelper$QueryInventoryFinishedListener;)V", "GetQueryInventoryAsync_ZLcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_Handler")]
		public unsafe virtual void QueryInventoryAsync (bool p0, global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IQueryInventoryFinishedListener p1)
		{
			// Cached ID for queryInventoryAsync(Z, listener).
			if (id_queryInventoryAsync_ZLcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_ == IntPtr.Zero)
				id_queryInventoryAsync_ZLcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_ = JNIEnv.GetMethodID (class_ref, "queryInventoryAsync", "(ZLcom/brinora/starlib/adapters/donate/util/IabHelper$QueryInventoryFinishedListener;)V");
			// The flag and the listener need no temporary references.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual or nonvirtual choice as above.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_queryInventoryAsync_ZLcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryInventoryAsync", "(ZLcom/brinora/starlib/adapters/donate/util/IabHelper$QueryInventoryFinishedListener;)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='queryInventoryAsync' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='com.brinora.starlib.adapters.donate.util.IabHelper.QueryInventoryFinishedListener']]"
		[Register ("queryInventoryAsync", "(ZLjava/util/List;Lcom/brinora/starlib/adapters/donate/util/IabHelper$QueryInventoryFinishedListener;)V", "GetQueryInventoryAsync_ZLjava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_Handler")]
		public unsafe virtual void QueryInventoryAsync (bool p0, global::System.Collections.Generic.IList<string> p1, global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IQueryInventoryFinishedListener p2)
		{
			// Cached ID for queryInventoryAsync(Z, List, listener).
			if (id_queryInventoryAsync_ZLjava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_ == IntPtr.Zero)
				id_queryInventoryAsync_ZLjava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_ = JNIEnv.GetMethodID (class_ref, "queryInventoryAsync", "(ZLjava/util/List;Lcom/brinora/starlib/adapters/donate/util/IabHelper$QueryInventoryFinishedListener;)V");
			// Temporary Java list for p1, released in finally.
			IntPtr native_p1 = JavaList<string>.ToLocalJniHandle (p1);
			try {
				// Slot order is flag, list, listener.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Virtual or nonvirtual choice as above.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_queryInventoryAsync_ZLjava_util_List_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryInventoryAsync", "(ZLjava/util/List;Lcom/brinora/starlib/adapters/donate/util/IabHelper$QueryInventoryFinishedListener;)V"), __args);
			} finally {
				// Frees the list reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='queryInventoryAsync' and count(parameter)=1 and parameter[1][@type='com.brinora.starlib.adapters.donate.util.IabHelper.QueryInventoryFinishedListener']]"
		[Register ("queryInventoryAsync", "(Lcom/brinora/starlib/adapters/donate/util/IabHelper$QueryInventoryFinishedListener;)V", "GetQueryInventoryAsync_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_Handler")]
		public unsafe virtual void QueryInventoryAsync (global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IQueryInventoryFinishedListener p0)
		{
			// Cached ID for the listener-only queryInventoryAsync.
			if (id_queryInventoryAsync_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_ == IntPtr.Zero)
				id_queryInventoryAsync_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_ = JNIEnv.GetMethodID (class_ref, "queryInventoryAsync", "(Lcom/brinora/starlib/adapters/donate/util/IabHelper$QueryInventoryFinishedListener;)V");
			// A single slot holds the listener.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual or nonvirtual choice as above.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_queryInventoryAsync_Lcom_brinora_starlib_adapters_donate_util_IabHelper_QueryInventoryFinishedListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryInventoryAsync", "(Lcom/brinora/starlib/adapters/donate/util/IabHelper$QueryInventoryFinishedListener;)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='startSetup' and count(parameter)=1 and parameter[1][@type='com.brinora.starlib.adapters.donate.util.IabHelper.OnIabSetupFinishedListener']]"
		[Register ("startSetup", "(Lcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabSetupFinishedListener;)V", "GetStartSetup_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabSetupFinishedListener_Handler")]
		public unsafe virtual void StartSetup (global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabSetupFinishedListener p0)
		{
			// Cached ID for startSetup(listener).
			if (id_startSetup_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabSetupFinishedListener_ == IntPtr.Zero)
				id_startSetup_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabSetupFinishedListener_ = JNIEnv.GetMethodID (class_ref, "startSetup", "(Lcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabSetupFinishedListener;)V");
			// A single slot holds the setup listener.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual or nonvirtual choice as above.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startSetup_Lcom_brinora_starlib_adapters_donate_util_IabHelper_OnIabSetupFinishedListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startSetup", "(Lcom/brinora/starlib/adapters/donate/util/IabHelper$OnIabSetupFinishedListener;)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/method[@name='subscriptionsSupported' and count(parameter)=0]"
		[Register ("subscriptionsSupported", "()Z", "GetSubscriptionsSupportedHandler")]
		public virtual bool SubscriptionsSupported ()
		{
			// Cached ID for subscriptionsSupported()Z.
			if (id_subscriptionsSupported == IntPtr.Zero)
				id_subscriptionsSupported = JNIEnv.GetMethodID (class_ref, "subscriptionsSupported", "()Z");
			// Returns the Java boolean directly from whichever branch runs. There is no argument
			// array because the Java method takes none.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_subscriptionsSupported);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "subscriptionsSupported", "()Z"));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/interface[@name='IabHelper.OnConsumeFinishedListener']"
		[Register ("com/brinora/starlib/adapters/donate/util/IabHelper$OnConsumeFinishedListener", "", "Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper/IOnConsumeFinishedListenerInvoker")]
		public interface IOnConsumeFinishedListener : IJavaObject, IDisposable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/interface[@name='IabHelper.OnConsumeFinishedListener']/method[@name='onConsumeFinished' and count(parameter)=2 and parameter[1][@type='com.brinora.starlib.adapters.donate.util.Purchase'] and parameter[2][@type='com.brinora.starlib.adapters.donate.util.IabResult']]"
			[Register ("onConsumeFinished", "(Lcom/brinora/starlib/adapters/donate/util/Purchase;Lcom/brinora/starlib/adapters/donate/util/IabResult;)V", "GetOnConsumeFinished_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabResult_Handler:Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper/IOnConsumeFinishedListenerInvoker, CalreDor")]
			void OnConsumeFinished (global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase p0, global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p1);
		}

		/// <summary>
		/// Lets C# call an OnConsumeFinishedListener that is implemented by a Java object.
		/// GetObject&lt;IOnConsumeFinishedListener&gt; builds this wrapper for such a handle, as
		/// the interface's Register attribute names it, and calls on it go to the Java
		/// onConsumeFinished. Its static callback pair also serves as the connector through which
		/// Java reaches a C# implementation of the interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/brinora/starlib/adapters/donate/util/IabHelper$OnConsumeFinishedListener", DoNotGenerateAcw=true)]
		internal class IOnConsumeFinishedListenerInvoker : global::Java.Lang.Object, IOnConsumeFinishedListener
		{
			/// <summary>
			/// The Java interface type, found once when this class is first used. Validate checks
			/// incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/brinora/starlib/adapters/donate/util/IabHelper$OnConsumeFinishedListener");

			/// <summary>
			/// Global reference to the runtime class of the wrapped object. It is looked up per
			/// instance so that method IDs come from the actual implementing class, and Dispose
			/// releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed listener for a handle through the runtime's normal peer lookup.
			/// </summary>
			public static IOnConsumeFinishedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnConsumeFinishedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor binds the handle. A handle whose object does not
			/// implement the interface causes an InvalidCastException naming its actual Java class,
			/// and no wrapper is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.brinora.starlib.adapters.donate.util.IabHelper.OnConsumeFinishedListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the per-instance class reference and zeroes it, so a second Dispose skips
			/// the delete, then lets the base class release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base-constructor argument, so the type check happens before
			/// the handle is taken.
			/// </summary>
			public IOnConsumeFinishedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// so it outlives this call, and the local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Unlike IabHelper's static class_ref, this threshold class can differ from one
			/// invoker instance to the next.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnConsumeFinishedListenerInvoker); }
			}

			/// <summary>
			/// Delegate cache for the onConsumeFinished connector, shared by all managed
			/// implementations of the interface.
			/// </summary>
			static Delegate cb_onConsumeFinished_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabResult_;
	#pragma warning disable 0169
			/// <summary>
			/// Named in the interface method's Register attribute, in the part before the colon.
			/// The runtime calls it when it registers a C# class that implements
			/// IOnConsumeFinishedListener.
			/// </summary>
			static Delegate GetOnConsumeFinished_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabResult_Handler ()
			{
				if (cb_onConsumeFinished_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabResult_ == null)
					cb_onConsumeFinished_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnConsumeFinished_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabResult_);
				return cb_onConsumeFinished_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabResult_;
			}

			/// <summary>
			/// When Java calls onConsumeFinished on a C# implementation, the call lands here. The
			/// target resolves to the managed implementation, and the Purchase and IabResult
			/// handles are wrapped without taking ownership.
			/// </summary>
			static void n_OnConsumeFinished_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnConsumeFinishedListener __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnConsumeFinishedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase p0 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p1 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				// An interface call, so it reaches whichever managed class implements the
				// listener, including IOnConsumeFinishedListenerImplementor below.
				__this.OnConsumeFinished (p0, p1);
			}
	#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one because the ID is looked up on this
			/// instance's class_ref, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_onConsumeFinished_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabResult_;
			/// <summary>
			/// Managed-to-Java direction: forwards the purchase and result to the wrapped Java
			/// listener.
			/// </summary>
			public unsafe void OnConsumeFinished (global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase p0, global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p1)
			{
				// The ID is resolved against the actual implementing class held in class_ref.
				if (id_onConsumeFinished_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabResult_ == IntPtr.Zero)
					id_onConsumeFinished_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabResult_ = JNIEnv.GetMethodID (class_ref, "onConsumeFinished", "(Lcom/brinora/starlib/adapters/donate/util/Purchase;Lcom/brinora/starlib/adapters/donate/util/IabResult;)V");
				// Both arguments already have Java handles, so no temporary references are made.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A plain virtual call. The invoker wraps an object implemented in Java, so there
				// is no managed subclass case to route around.
				JNIEnv.CallVoidMethod  (Handle, id_onConsumeFinished_Lcom_brinora_starlib_adapters_donate_util_Purchase_Lcom_brinora_starlib_adapters_donate_util_IabResult_, __args);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/interface[@name='IabHelper.OnConsumeMultiFinishedListener']"
		[Register ("com/brinora/starlib/adapters/donate/util/IabHelper$OnConsumeMultiFinishedListener", "", "Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper/IOnConsumeMultiFinishedListenerInvoker")]
		public interface IOnConsumeMultiFinishedListener : IJavaObject, IDisposable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/interface[@name='IabHelper.OnConsumeMultiFinishedListener']/method[@name='onConsumeMultiFinished' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.brinora.starlib.adapters.donate.util.Purchase&gt;'] and parameter[2][@type='java.util.List&lt;com.brinora.starlib.adapters.donate.util.IabResult&gt;']]"
			[Register ("onConsumeMultiFinished", "(Ljava/util/List;Ljava/util/List;)V", "GetOnConsumeMultiFinished_Ljava_util_List_Ljava_util_List_Handler:Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper/IOnConsumeMultiFinishedListenerInvoker, CalreDor")]
			void OnConsumeMultiFinished (global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase> p0, global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult> p1);
		}

		/// <summary>
		/// Wrapper for an OnConsumeMultiFinishedListener implemented in Java. It is set up like
		/// IOnConsumeFinishedListenerInvoker but forwards two lists.
		/// </summary>
		[global::Android.Runtime.Register ("com/brinora/starlib/adapters/donate/util/IabHelper$OnConsumeMultiFinishedListener", DoNotGenerateAcw=true)]
		internal class IOnConsumeMultiFinishedListenerInvoker : global::Java.Lang.Object, IOnConsumeMultiFinishedListener
		{
			/// <summary>
			/// Java interface class that Validate checks handles against.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/brinora/starlib/adapters/donate/util/IabHelper$OnConsumeMultiFinishedListener");

			/// <summary>
			/// Per-instance global reference to the implementing class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IOnConsumeMultiFinishedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnConsumeMultiFinishedListener> (handle, transfer);
			}

			/// <summary>
			/// Same check before binding as the other invokers, with this interface's name in the
			/// error message.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.brinora.starlib.adapters.donate.util.IabHelper.OnConsumeMultiFinishedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once, then defers to the base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validation happens first, then a global reference to the object's class is taken.
			/// </summary>
			public IOnConsumeMultiFinishedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one and then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnConsumeMultiFinishedListenerInvoker); }
			}

			/// <summary>
			/// Delegate cache for onConsumeMultiFinished.
			/// </summary>
			static Delegate cb_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_;
	#pragma warning disable 0169
			/// <summary>
			/// Connector for C# implementations of IOnConsumeMultiFinishedListener.
			/// </summary>
			static Delegate GetOnConsumeMultiFinished_Ljava_util_List_Ljava_util_List_Handler ()
			{
				if (cb_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_ == null)
					cb_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnConsumeMultiFinished_Ljava_util_List_Ljava_util_List_);
				return cb_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_;
			}

			/// <summary>
			/// Java-to-managed path: both list handles become IList values without taking
			/// ownership.
			/// </summary>
			static void n_OnConsumeMultiFinished_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnConsumeMultiFinishedListener __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnConsumeMultiFinishedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase> p0 = global::Android.Runtime.JavaList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult> p1 = global::Android.Runtime.JavaList<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the managed implementation through the interface.
				__this.OnConsumeMultiFinished (p0, p1);
			}
	#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, resolved on class_ref.
			/// </summary>
			IntPtr id_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_;
			/// <summary>
			/// Managed-to-Java direction: the managed lists are turned into Java lists for the
			/// call.
			/// </summary>
			public unsafe void OnConsumeMultiFinished (global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase> p0, global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult> p1)
			{
				if (id_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
					id_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onConsumeMultiFinished", "(Ljava/util/List;Ljava/util/List;)V");
				// Two temporary list references are created, one per argument.
				IntPtr native_p0 = JavaList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase>.ToLocalJniHandle (p0);
				IntPtr native_p1 = JavaList<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult>.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The Java listener receives both lists in the same order as the managed call.
				JNIEnv.CallVoidMethod  (Handle, id_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_, __args);
				// The two temporary list references are deleted after the call returns.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/interface[@name='IabHelper.OnIabPurchaseFinishedListener']"
		[Register ("com/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener", "", "Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper/IOnIabPurchaseFinishedListenerInvoker")]
		public interface IOnIabPurchaseFinishedListener : IJavaObject, IDisposable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/interface[@name='IabHelper.OnIabPurchaseFinishedListener']/method[@name='onIabPurchaseFinished' and count(parameter)=2 and parameter[1][@type='com.brinora.starlib.adapters.donate.util.IabResult'] and parameter[2][@type='com.brinora.starlib.adapters.donate.util.Purchase']]"
			[Register ("onIabPurchaseFinished", "(Lcom/brinora/starlib/adapters/donate/util/IabResult;Lcom/brinora/starlib/adapters/donate/util/Purchase;)V", "GetOnIabPurchaseFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Purchase_Handler:Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper/IOnIabPurchaseFinishedListenerInvoker, CalreDor")]
			void OnIabPurchaseFinished (global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0, global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase p1);
		}

		/// <summary>
		/// Wrapper for an OnIabPurchaseFinishedListener implemented in Java. C# calls to
		/// OnIabPurchaseFinished go to the Java object, and the static pair serves as the connector
		/// for C# implementations.
		/// </summary>
		[global::Android.Runtime.Register ("com/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener", DoNotGenerateAcw=true)]
		internal class IOnIabPurchaseFinishedListenerInvoker : global::Java.Lang.Object, IOnIabPurchaseFinishedListener
		{
			/// <summary>
			/// Interface class used for the instance check in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/brinora/starlib/adapters/donate/util/IabHelper$OnIabPurchaseFinishedListener");

			/// <summary>
			/// Global reference to the wrapped object's class, used for method ID lookups.
			/// </summary>
			IntPtr class_ref;

			public static IOnIabPurchaseFinishedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnIabPurchaseFinishedListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose object is not an OnIabPurchaseFinishedListener, naming the
			/// actual Java class in the exception.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.brinora.starlib.adapters.donate.util.IabHelper.OnIabPurchaseFinishedListener"));
				return handle;
			}

			/// <summary>
			/// Frees class_ref and zeroes it, so a repeated call skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle, then stores a global class reference for method lookups.
			/// </summary>
			public IOnIabPurchaseFinishedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnIabPurchaseFinishedListenerInvoker); }
			}

			/// <summary>
			/// Delegate cache for onIabPurchaseFinished.
			/// </summary>
			static Delegate cb_onIabPurchaseFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Purchase_;
	#pragma warning disable 0169
			/// <summary>
			/// Connector named in the interface method's Register attribute.
			/// </summary>
			static Delegate GetOnIabPurchaseFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Purchase_Handler ()
			{
				if (cb_onIabPurchaseFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Purchase_ == null)
					cb_onIabPurchaseFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Purchase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnIabPurchaseFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Purchase_);
				return cb_onIabPurchaseFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Purchase_;
			}

			/// <summary>
			/// Java-to-managed path: the IabResult comes first and the Purchase second, in the Java
			/// parameter order.
			/// </summary>
			static void n_OnIabPurchaseFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Purchase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabPurchaseFinishedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase p1 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Reaches the managed implementation, such as
				// IOnIabPurchaseFinishedListenerImplementor.
				__this.OnIabPurchaseFinished (p0, p1);
			}
	#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance against class_ref.
			/// </summary>
			IntPtr id_onIabPurchaseFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Purchase_;
			/// <summary>
			/// Forwards the result and purchase to the Java listener.
			/// </summary>
			public unsafe void OnIabPurchaseFinished (global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0, global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase p1)
			{
				if (id_onIabPurchaseFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Purchase_ == IntPtr.Zero)
					id_onIabPurchaseFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Purchase_ = JNIEnv.GetMethodID (class_ref, "onIabPurchaseFinished", "(Lcom/brinora/starlib/adapters/donate/util/IabResult;Lcom/brinora/starlib/adapters/donate/util/Purchase;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Virtual call on the wrapped handle. Both arguments already have handles, so
				// there is nothing to release.
				JNIEnv.CallVoidMethod  (Handle, id_onIabPurchaseFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Purchase_, __args);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/interface[@name='IabHelper.OnIabSetupFinishedListener']"
		[Register ("com/brinora/starlib/adapters/donate/util/IabHelper$OnIabSetupFinishedListener", "", "Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper/IOnIabSetupFinishedListenerInvoker")]
		public interface IOnIabSetupFinishedListener : IJavaObject, IDisposable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/interface[@name='IabHelper.OnIabSetupFinishedListener']/method[@name='onIabSetupFinished' and count(parameter)=1 and parameter[1][@type='com.brinora.starlib.adapters.donate.util.IabResult']]"
			[Register ("onIabSetupFinished", "(Lcom/brinora/starlib/adapters/donate/util/IabResult;)V", "GetOnIabSetupFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Handler:Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper/IOnIabSetupFinishedListenerInvoker, CalreDor")]
			void OnIabSetupFinished (global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0);
		}

		/// <summary>
		/// Wrapper for an OnIabSetupFinishedListener implemented in Java, built like the other
		/// invokers.
		/// </summary>
		[global::Android.Runtime.Register ("com/brinora/starlib/adapters/donate/util/IabHelper$OnIabSetupFinishedListener", DoNotGenerateAcw=true)]
		internal class IOnIabSetupFinishedListenerInvoker : global::Java.Lang.Object, IOnIabSetupFinishedListener
		{
			/// <summary>
			/// Interface class used for validation.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/brinora/starlib/adapters/donate/util/IabHelper$OnIabSetupFinishedListener");

			/// <summary>
			/// Global reference to the implementing class, set in the constructor and released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IOnIabSetupFinishedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnIabSetupFinishedListener> (handle, transfer);
			}

			/// <summary>
			/// Type check before binding; a mismatch throws InvalidCastException.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.brinora.starlib.adapters.donate.util.IabHelper.OnIabSetupFinishedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference, then the base handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Builds the per-instance class reference once validation has passed.
			/// </summary>
			public IOnIabSetupFinishedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnIabSetupFinishedListenerInvoker); }
			}

			/// <summary>
			/// Delegate cache for onIabSetupFinished.
			/// </summary>
			static Delegate cb_onIabSetupFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_;
	#pragma warning disable 0169
			/// <summary>
			/// Connector for C# implementations of the setup listener.
			/// </summary>
			static Delegate GetOnIabSetupFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Handler ()
			{
				if (cb_onIabSetupFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_ == null)
					cb_onIabSetupFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnIabSetupFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_);
				return cb_onIabSetupFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_;
			}

			/// <summary>
			/// Java-to-managed path with a single IabResult handle.
			/// </summary>
			static void n_OnIabSetupFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabSetupFinishedListener __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IOnIabSetupFinishedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Interface dispatch to the managed implementation.
				__this.OnIabSetupFinished (p0);
			}
	#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance.
			/// </summary>
			IntPtr id_onIabSetupFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_;
			/// <summary>
			/// Passes the setup result to the Java listener.
			/// </summary>
			public unsafe void OnIabSetupFinished (global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0)
			{
				if (id_onIabSetupFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_ == IntPtr.Zero)
					id_onIabSetupFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_ = JNIEnv.GetMethodID (class_ref, "onIabSetupFinished", "(Lcom/brinora/starlib/adapters/donate/util/IabResult;)V");
				// A single slot holds the IabResult.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onIabSetupFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_, __args);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/interface[@name='IabHelper.QueryInventoryFinishedListener']"
		[Register ("com/brinora/starlib/adapters/donate/util/IabHelper$QueryInventoryFinishedListener", "", "Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper/IQueryInventoryFinishedListenerInvoker")]
		public interface IQueryInventoryFinishedListener : IJavaObject, IDisposable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/interface[@name='IabHelper.QueryInventoryFinishedListener']/method[@name='onQueryInventoryFinished' and count(parameter)=2 and parameter[1][@type='com.brinora.starlib.adapters.donate.util.IabResult'] and parameter[2][@type='com.brinora.starlib.adapters.donate.util.Inventory']]"
			[Register ("onQueryInventoryFinished", "(Lcom/brinora/starlib/adapters/donate/util/IabResult;Lcom/brinora/starlib/adapters/donate/util/Inventory;)V", "GetOnQueryInventoryFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Inventory_Handler:Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper/IQueryInventoryFinishedListenerInvoker, CalreDor")]
			void OnQueryInventoryFinished (global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0, global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory p1);
		}

		/// <summary>
		/// Wrapper for a QueryInventoryFinishedListener implemented in Java, built like the other
		/// invokers.
		/// </summary>
		[global::Android.Runtime.Register ("com/brinora/starlib/adapters/donate/util/IabHelper$QueryInventoryFinishedListener", DoNotGenerateAcw=true)]
		internal class IQueryInventoryFinishedListenerInvoker : global::Java.Lang.Object, IQueryInventoryFinishedListener
		{
			/// <summary>
			/// Interface class that Validate checks against.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/brinora/starlib/adapters/donate/util/IabHelper$QueryInventoryFinishedListener");

			/// <summary>
			/// Per-instance global class reference.
			/// </summary>
			IntPtr class_ref;

			public static IQueryInventoryFinishedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IQueryInventoryFinishedListener> (handle, transfer);
			}

			/// <summary>
			/// Refuses to wrap a handle whose object does not implement
			/// QueryInventoryFinishedListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.brinora.starlib.adapters.donate.util.IabHelper.QueryInventoryFinishedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once, then the base handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle, then takes a global reference to the object's class and frees
			/// the local one.
			/// </summary>
			public IQueryInventoryFinishedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IQueryInventoryFinishedListenerInvoker); }
			}

			/// <summary>
			/// Delegate cache for onQueryInventoryFinished.
			/// </summary>
			static Delegate cb_onQueryInventoryFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Inventory_;
	#pragma warning disable 0169
			/// <summary>
			/// Connector for C# implementations of the inventory listener.
			/// </summary>
			static Delegate GetOnQueryInventoryFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Inventory_Handler ()
			{
				if (cb_onQueryInventoryFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Inventory_ == null)
					cb_onQueryInventoryFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Inventory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnQueryInventoryFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Inventory_);
				return cb_onQueryInventoryFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Inventory_;
			}

			/// <summary>
			/// Java-to-managed path: the IabResult and Inventory handles are wrapped without taking
			/// ownership.
			/// </summary>
			static void n_OnQueryInventoryFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Inventory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IQueryInventoryFinishedListener __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabHelper.IQueryInventoryFinishedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory p1 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Interface dispatch to the managed implementation, such as
				// IQueryInventoryFinishedListenerImplementor.
				__this.OnQueryInventoryFinished (p0, p1);
			}
	#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance against class_ref.
			/// </summary>
			IntPtr id_onQueryInventoryFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Inventory_;
			/// <summary>
			/// Forwards the result and inventory to the Java listener.
			/// </summary>
			public unsafe void OnQueryInventoryFinished (global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0, global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory p1)
			{
				if (id_onQueryInventoryFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Inventory_ == IntPtr.Zero)
					id_onQueryInventoryFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Inventory_ = JNIEnv.GetMethodID (class_ref, "onQueryInventoryFinished", "(Lcom/brinora/starlib/adapters/donate/util/IabResult;Lcom/brinora/starlib/adapters/donate/util/Inventory;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Virtual call on the wrapped handle with the two existing object handles.
				JNIEnv.CallVoidMethod  (Handle, id_onQueryInventoryFinished_Lcom_brinora_starlib_adapters_donate_util_IabResult_Lcom_brinora_starlib_adapters_donate_util_Inventory_, __args);
			}
		}

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='BILLING_RESPONSE_RESULT_BILLING_UNAVAILABLE']"
		[Register ("BILLING_RESPONSE_RESULT_BILLING_UNAVAILABLE")]
		public const int BillingResponseResultBillingUnavailable = 3;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='BILLING_RESPONSE_RESULT_DEVELOPER_ERROR']"
		[Register ("BILLING_RESPONSE_RESULT_DEVELOPER_ERROR")]
		public const int BillingResponseResultDeveloperError = 5;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='BILLING_RESPONSE_RESULT_ERROR']"
		[Register ("BILLING_RESPONSE_RESULT_ERROR")]
		public const int BillingResponseResultError = 6;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='BILLING_RESPONSE_RESULT_ITEM_ALREADY_OWNED']"
		[Register ("BILLING_RESPONSE_RESULT_ITEM_ALREADY_OWNED")]
		public const int BillingResponseResultItemAlreadyOwned = 7;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='BILLING_RESPONSE_RESULT_ITEM_NOT_OWNED']"
		[Register ("BILLING_RESPONSE_RESULT_ITEM_NOT_OWNED")]
		public const int BillingResponseResultItemNotOwned = 8;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='BILLING_RESPONSE_RESULT_ITEM_UNAVAILABLE']"
		[Register ("BILLING_RESPONSE_RESULT_ITEM_UNAVAILABLE")]
		public const int BillingResponseResultItemUnavailable = 4;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='BILLING_RESPONSE_RESULT_OK']"
		[Register ("BILLING_RESPONSE_RESULT_OK")]
		public const int BillingResponseResultOk = 0;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='BILLING_RESPONSE_RESULT_SERVICE_UNAVAILABLE']"
		[Register ("BILLING_RESPONSE_RESULT_SERVICE_UNAVAILABLE")]
		public const int BillingResponseResultServiceUnavailable = 2;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='BILLING_RESPONSE_RESULT_USER_CANCELED']"
		[Register ("BILLING_RESPONSE_RESULT_USER_CANCELED")]
		public const int BillingResponseResultUserCanceled = 1;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='ERROR_CODES_BASE']"
		[Register ("ERROR_CODES_BASE")]
		public const int ErrorCodesBase = 6777000;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='ERR_BAD_RESPONSE']"
		[Register ("ERR_BAD_RESPONSE")]
		public const int ErrBadResponse = 6777018;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='ERR_CANCELLED']"
		[Register ("ERR_CANCELLED")]
		public const int ErrCancelled = 6777006;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='ERR_COMMUNICATION']"
		[Register ("ERR_COMMUNICATION")]
		public const int ErrCommunication = 6777014;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='ERR_FINISH']"
		[Register ("ERR_FINISH")]
		public const int ErrFinish = 6777013;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='ERR_LOAD']"
		[Register ("ERR_LOAD")]
		public const int ErrLoad = 6777002;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='ERR_MISSING_TOKEN']"
		[Register ("ERR_MISSING_TOKEN")]
		public const int ErrMissingToken = 6777016;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='ERR_PURCHASE']"
		[Register ("ERR_PURCHASE")]
		public const int ErrPurchase = 6777003;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='ERR_REFRESH']"
		[Register ("ERR_REFRESH")]
		public const int ErrRefresh = 6777019;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='ERR_SETUP']"
		[Register ("ERR_SETUP")]
		public const int ErrSetup = 6777001;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='ERR_SUBSCRIPTIONS_NOT_AVAILABLE']"
		[Register ("ERR_SUBSCRIPTIONS_NOT_AVAILABLE")]
		public const int ErrSubscriptionsNotAvailable = 6777015;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='ERR_SUBSCRIPTION_UPDATE_NOT_AVAILABLE']"
		[Register ("ERR_SUBSCRIPTION_UPDATE_NOT_AVAILABLE")]
		public const int ErrSubscriptionUpdateNotAvailable = 6777022;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='ERR_UNKNOWN']"
		[Register ("ERR_UNKNOWN")]
		public const int ErrUnknown = 6777010;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='ERR_VERIFICATION_FAILED']"
		[Register ("ERR_VERIFICATION_FAILED")]
		public const int ErrVerificationFailed = 6777017;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='GET_SKU_DETAILS_ITEM_LIST']"
		[Register ("GET_SKU_DETAILS_ITEM_LIST")]
		public const string GetSkuDetailsItemList = "ITEM_ID_LIST";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='GET_SKU_DETAILS_ITEM_TYPE_LIST']"
		[Register ("GET_SKU_DETAILS_ITEM_TYPE_LIST")]
		public const string GetSkuDetailsItemTypeList = "ITEM_TYPE_LIST";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='INAPP_CONTINUATION_TOKEN']"
		[Register ("INAPP_CONTINUATION_TOKEN")]
		public const string InappContinuationToken = "INAPP_CONTINUATION_TOKEN";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='ITEM_TYPE_INAPP']"
		[Register ("ITEM_TYPE_INAPP")]
		public const string ItemTypeInapp = "inapp";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='ITEM_TYPE_SUBS']"
		[Register ("ITEM_TYPE_SUBS")]
		public const string ItemTypeSubs = "subs";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='RESPONSE_BUY_INTENT']"
		[Register ("RESPONSE_BUY_INTENT")]
		public const string ResponseBuyIntent = "BUY_INTENT";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='RESPONSE_CODE']"
		[Register ("RESPONSE_CODE")]
		public const string ResponseCode = "RESPONSE_CODE";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='RESPONSE_GET_SKU_DETAILS_LIST']"
		[Register ("RESPONSE_GET_SKU_DETAILS_LIST")]
		public const string ResponseGetSkuDetailsList = "DETAILS_LIST";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='RESPONSE_INAPP_ITEM_LIST']"
		[Register ("RESPONSE_INAPP_ITEM_LIST")]
		public const string ResponseInappItemList = "INAPP_PURCHASE_ITEM_LIST";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='RESPONSE_INAPP_PURCHASE_DATA']"
		[Register ("RESPONSE_INAPP_PURCHASE_DATA")]
		public const string ResponseInappPurchaseData = "INAPP_PURCHASE_DATA";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='RESPONSE_INAPP_PURCHASE_DATA_LIST']"
		[Register ("RESPONSE_INAPP_PURCHASE_DATA_LIST")]
		public const string ResponseInappPurchaseDataList = "INAPP_PURCHASE_DATA_LIST";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='RESPONSE_INAPP_SIGNATURE']"
		[Register ("RESPONSE_INAPP_SIGNATURE")]
		public const string ResponseInappSignature = "INAPP_DATA_SIGNATURE";

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabHelper']/field[@name='RESPONSE_INAPP_SIGNATURE_LIST']"
		[Register ("RESPONSE_INAPP_SIGNATURE_LIST")]
		public const string ResponseInappSignatureList = "INAPP_DATA_SIGNATURE_LIST";
		#region Mono Xamarin Event Implementors

		/// <summary>
		/// A Java-visible listener whose callback raises a C# EventHandler. A caller creates it
		/// with a sender, attaches Handler, and passes it where an IOnConsumeFinishedListener is
		/// expected. When Java calls onConsumeFinished, the call reaches OnConsumeFinished below
		/// through the interface's connector.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/brinora/starlib/adapters/donate/util/IabHelper_OnConsumeFinishedListenerImplementor")]
		internal sealed class IOnConsumeFinishedListenerImplementor : global::Java.Lang.Object, IabHelper.IOnConsumeFinishedListener {

			/// <summary>
			/// The object reported as sender to Handler, fixed at construction.
			/// </summary>
			object sender;

			/// <summary>
			/// Public multicast delegate field. While it is null there are no subscribers, and
			/// callbacks are dropped.
			/// </summary>
			public global::System.EventHandler<ConsumeFinishedEventArgs> Handler;

			/// <summary>
			/// Creates a Java instance of the registered class with its no-argument constructor,
			/// and the base constructor adopts the local reference.
			/// </summary>
			public IOnConsumeFinishedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brinora/starlib/adapters/donate/util/IabHelper_OnConsumeFinishedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor once the handle is bound, then records the sender.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Builds one ConsumeFinishedEventArgs per callback and passes it to every attached
			/// handler.
			/// </summary>
			public void OnConsumeFinished (global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase p0, global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p1)
			{
				// Reading Handler into a local first means that a handler removed on another
				// thread between the check and the call cannot turn the call into a null
				// invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ConsumeFinishedEventArgs (p0, p1));
			}

			/// <summary>
			/// Reports true when Handler is null, meaning a callback on this listener would do
			/// nothing.
			/// </summary>
			internal static bool __IsEmpty (IOnConsumeFinishedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Event bridge for onConsumeMultiFinished, built like
		/// IOnConsumeFinishedListenerImplementor but carrying the two lists.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/brinora/starlib/adapters/donate/util/IabHelper_OnConsumeMultiFinishedListenerImplementor")]
		internal sealed class IOnConsumeMultiFinishedListenerImplementor : global::Java.Lang.Object, IabHelper.IOnConsumeMultiFinishedListener {

			/// <summary>
			/// Sender passed to every raised event, set once at construction.
			/// </summary>
			object sender;

			/// <summary>
			/// Handler list for the multi-consume event; null means no subscribers.
			/// </summary>
			public global::System.EventHandler<ConsumeMultiFinishedEventArgs> Handler;

			/// <summary>
			/// Creates the Java side of this listener through the registered class's no-argument
			/// constructor.
			/// </summary>
			public IOnConsumeMultiFinishedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brinora/starlib/adapters/donate/util/IabHelper_OnConsumeMultiFinishedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Completes Java construction, then stores the sender.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Wraps both lists in one ConsumeMultiFinishedEventArgs and raises the event.
			/// </summary>
			public void OnConsumeMultiFinished (global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase> p0, global::System.Collections.Generic.IList<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult> p1)
			{
				// The local copy keeps the null check and the call consistent if Handler changes
				// meanwhile.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ConsumeMultiFinishedEventArgs (p0, p1));
			}

			/// <summary>
			/// True when no handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IOnConsumeMultiFinishedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Event bridge for onIabPurchaseFinished: a Java callback becomes a C#
		/// EventHandler&lt;IabPurchaseFinishedEventArgs&gt; call.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/brinora/starlib/adapters/donate/util/IabHelper_OnIabPurchaseFinishedListenerImplementor")]
		internal sealed class IOnIabPurchaseFinishedListenerImplementor : global::Java.Lang.Object, IabHelper.IOnIabPurchaseFinishedListener {

			/// <summary>
			/// Sender reported to handlers, fixed at construction.
			/// </summary>
			object sender;

			/// <summary>
			/// Subscribers to the purchase-finished event; null drops callbacks.
			/// </summary>
			public global::System.EventHandler<IabPurchaseFinishedEventArgs> Handler;

			/// <summary>
			/// Creates the Java instance of the registered class and adopts its local reference.
			/// </summary>
			public IOnIabPurchaseFinishedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brinora/starlib/adapters/donate/util/IabHelper_OnIabPurchaseFinishedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor, then records the sender.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// The args are built in callback order, with the IabResult as P0 and the Purchase as
			/// P1.
			/// </summary>
			public void OnIabPurchaseFinished (global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0, global::Com.Brinora.Starlib.Adapters.Donate.Util.Purchase p1)
			{
				// Copies Handler before testing it, so a concurrent removal cannot leave a null
				// between the check and the call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new IabPurchaseFinishedEventArgs (p0, p1));
			}

			/// <summary>
			/// True when no handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IOnIabPurchaseFinishedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Event bridge for onIabSetupFinished, carrying a single IabResult.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/brinora/starlib/adapters/donate/util/IabHelper_OnIabSetupFinishedListenerImplementor")]
		internal sealed class IOnIabSetupFinishedListenerImplementor : global::Java.Lang.Object, IabHelper.IOnIabSetupFinishedListener {

			/// <summary>
			/// Sender reported to handlers.
			/// </summary>
			object sender;

			/// <summary>
			/// Subscribers to the setup-finished event; null drops callbacks.
			/// </summary>
			public global::System.EventHandler<IabSetupFinishedEventArgs> Handler;

			/// <summary>
			/// Creates the Java side through the registered class's no-argument constructor.
			/// </summary>
			public IOnIabSetupFinishedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brinora/starlib/adapters/donate/util/IabHelper_OnIabSetupFinishedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Completes Java construction, then stores the sender.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Wraps the setup result in IabSetupFinishedEventArgs and raises the event.
			/// </summary>
			public void OnIabSetupFinished (global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0)
			{
				// The local copy guards the null check against a concurrent change to Handler.
				var __h = Handler;
				if (__h != null)
					__h (sender, new IabSetupFinishedEventArgs (p0));
			}

			/// <summary>
			/// True when no handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IOnIabSetupFinishedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Event bridge for onQueryInventoryFinished, passing the result and inventory to a C#
		/// EventHandler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/brinora/starlib/adapters/donate/util/IabHelper_QueryInventoryFinishedListenerImplementor")]
		internal sealed class IQueryInventoryFinishedListenerImplementor : global::Java.Lang.Object, IabHelper.IQueryInventoryFinishedListener {

			/// <summary>
			/// Sender reported to handlers.
			/// </summary>
			object sender;

			/// <summary>
			/// Subscribers to the inventory event; null drops callbacks.
			/// </summary>
			public global::System.EventHandler<QueryInventoryFinishedEventArgs> Handler;

			/// <summary>
			/// Creates the Java instance of the registered class with its no-argument constructor.
			/// </summary>
			public IQueryInventoryFinishedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brinora/starlib/adapters/donate/util/IabHelper_QueryInventoryFinishedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Finishes Java construction, then records the sender.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Builds QueryInventoryFinishedEventArgs with the IabResult as P0 and the Inventory as
			/// P1, then raises the event.
			/// </summary>
			public void OnQueryInventoryFinished (global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult p0, global::Com.Brinora.Starlib.Adapters.Donate.Util.Inventory p1)
			{
				// Reads Handler once so the null check and the call use the same delegate.
				var __h = Handler;
				if (__h != null)
					__h (sender, new QueryInventoryFinishedEventArgs (p0, p1));
			}

			/// <summary>
			/// True when no handler is attached, meaning a callback here would do nothing.
			/// </summary>
			internal static bool __IsEmpty (IQueryInventoryFinishedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		#endregion
	}
}
