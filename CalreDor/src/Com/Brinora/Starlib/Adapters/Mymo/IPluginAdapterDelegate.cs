/*
 * Lets managed code and Java call each other through one delegate interface. Managed callers reach
 * a Java object through IPluginAdapterDelegateInvoker, which forwards each member over JNI. Java
 * reaches a managed implementation through the static n_ callbacks, which the Register connector
 * strings name. An invoker is built around a checked Java handle and keeps a global reference to
 * that object's runtime class. Each outgoing member looks up its JNI method ID on that class on
 * first use, caches it in an id_ field, and packs its arguments into a stack-allocated JValue
 * array.
 */
using System;
using Android.Runtime;

namespace Com.Brinora.Starlib.Adapters.Mymo {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brinora.starlib.adapters.mymo']/interface[@name='PluginAdapterDelegate']"
	[Register ("com/brinora/starlib/adapters/mymo/PluginAdapterDelegate", "", "Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegateInvoker")]
	public interface IPluginAdapterDelegate : IJavaObject {
		
		/// <summary>
		/// Read through Java's getActivity. The descriptor "()Landroid/app/Activity;" means no
		/// arguments and an Activity result. Only a getter is registered.
		/// </summary>
		global::Android.App.Activity Activity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.mymo']/interface[@name='PluginAdapterDelegate']/method[@name='getActivity' and count(parameter)=0]"
			[Register ("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler:Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegateInvoker, CalreDor")] get;
		}

		/// <summary>
		/// Only a getter is registered, so the view cannot be replaced from managed code; the
		/// handler name after the colon must name a method on the invoker type in the CalreDor
		/// assembly or binding fails when the interface is first used.
		/// </summary>
		global::Android.Views.View View {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.mymo']/interface[@name='PluginAdapterDelegate']/method[@name='getView' and count(parameter)=0]"
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler:Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegateInvoker, CalreDor")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.mymo']/interface[@name='PluginAdapterDelegate']/method[@name='fireEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("fireEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetFireEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegateInvoker, CalreDor")]
		void FireEvent (string p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.mymo']/interface[@name='PluginAdapterDelegate']/method[@name='sendPluginResult' and count(parameter)=2 and parameter[1][@type='com.brinora.starlib.adapters.mymo.PluginResult'] and parameter[2][@type='com.brinora.starlib.adapters.JSAdapter']]"
		[Register ("sendPluginResult", "(Lcom/brinora/starlib/adapters/mymo/PluginResult;Lcom/brinora/starlib/adapters/JSAdapter;)V", "GetSendPluginResult_Lcom_brinora_starlib_adapters_mymo_PluginResult_Lcom_brinora_starlib_adapters_JSAdapter_Handler:Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegateInvoker, CalreDor")]
		void SendPluginResult (Com.Brinora.Starlib.Adapters.Mymo.PluginResult p0, Com.Brinora.Starlib.Adapters.JSAdapter p1);

	}

	/// <summary>
	/// Wraps a Java object that implements the interface when that object has no managed peer of
	/// its own. DoNotGenerateAcw stops a Java callable wrapper from being emitted, since the Java
	/// interface already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/brinora/starlib/adapters/mymo/PluginAdapterDelegate", DoNotGenerateAcw=true)]
	internal class IPluginAdapterDelegateInvoker : global::Java.Lang.Object, IPluginAdapterDelegate {

		/// <summary>
		/// Resolved once, when the type initializes, and shared by all instances. Validate tests
		/// every incoming handle against this interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/brinora/starlib/adapters/mymo/PluginAdapterDelegate");

		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, not the interface. It
		/// is owned by this instance and released in Dispose(bool). Every id_ method ID is looked
		/// up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a handle. transfer says whether the caller's reference is
		/// taken over (TransferLocalRef) or left with the caller (DoNotTransfer).
		/// </summary>
		public static IPluginAdapterDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPluginAdapterDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the base class stores the handle. A
		/// handle whose object does not implement the Java interface therefore throws
		/// InvalidCastException naming its real class, and no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.brinora.starlib.adapters.mymo.PluginAdapterDelegate"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference and zeroes the field before the base releases the object
		/// handle. The zero check keeps a second Dispose from deleting the same global reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference, which lasts only for the current native frame.
		/// It is promoted to a global reference so later calls on any thread can use it, and the
		/// local reference is deleted at once.
		/// </summary>
		public IPluginAdapterDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hands class_ref to the base class. After Dispose this returns zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPluginAdapterDelegateInvoker); }
		}

		/// <summary>
		/// Delegate for Java-to-managed getActivity calls. It stays null until
		/// GetGetActivityHandler first runs and is reused after that.
		/// </summary>
		static Delegate cb_getActivity;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register connector string when a managed implementation is
		/// registered with Java. Nothing in C# calls it, which is why warning 0169 is suppressed
		/// around it. CreateDelegate wraps n_GetActivity for use across the JNI boundary.
		/// </summary>
		static Delegate GetGetActivityHandler ()
		{
			if (cb_getActivity == null)
				cb_getActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivity);
			return cb_getActivity;
		}

		/// <summary>
		/// DoNotTransfer leaves the caller's reference with Java. ToLocalJniHandle gives Java a new
		/// local reference to the Activity as the return value.
		/// </summary>
		static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Activity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID, where zero means not yet looked up. It is kept per instance
		/// because it comes from this instance's class_ref.
		/// </summary>
		IntPtr id_getActivity;
		public unsafe global::Android.App.Activity Activity {
			get {
				if (id_getActivity == IntPtr.Zero)
					id_getActivity = JNIEnv.GetMethodID (class_ref, "getActivity", "()Landroid/app/Activity;");
				// TransferLocalRef makes the returned wrapper own the local reference from
				// CallObjectMethod, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallObjectMethod (Handle, id_getActivity), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed getView calls, created lazily like cb_getActivity.
		/// </summary>
		static Delegate cb_getView;
#pragma warning disable 0169
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetView);
			return cb_getView;
		}

		/// <summary>
		/// Same path as n_GetActivity: find the managed peer without taking its reference, then
		/// return the View as a new local reference.
		/// </summary>
		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getView method ID, zero until the first read of View.
		/// </summary>
		IntPtr id_getView;
		public unsafe global::Android.Views.View View {
			get {
				if (id_getView == IntPtr.Zero)
					id_getView = JNIEnv.GetMethodID (class_ref, "getView", "()Landroid/view/View;");
				// The View wrapper takes over the local reference returned by getView.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getView), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calling fireEvent on a managed implementation, created on first
		/// request.
		/// </summary>
		static Delegate cb_fireEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFireEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_fireEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_fireEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FireEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_fireEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the three Java strings is copied into a managed string without taking over its
		/// reference. They are passed to FireEvent in the same order, p0, p1, p2.
		/// </summary>
		static void n_FireEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.FireEvent (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_fireEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The descriptor lists three String parameters and a void return, so exactly three JValue
		/// slots are filled, in parameter order.
		/// </summary>
		public unsafe void FireEvent (string p0, string p1, string p2)
		{
			if (id_fireEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_fireEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fireEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Creates one local reference per string. The finally block below deletes all three
			// even if the Java call throws, so repeated calls do not fill the local reference
			// table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The arguments live on the stack only for this call and are passed by pointer,
				// which is why the method is unsafe.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod (Handle, id_fireEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate for Java calling sendPluginResult on a managed implementation.
		/// </summary>
		static Delegate cb_sendPluginResult_Lcom_brinora_starlib_adapters_mymo_PluginResult_Lcom_brinora_starlib_adapters_JSAdapter_;
#pragma warning disable 0169
		static Delegate GetSendPluginResult_Lcom_brinora_starlib_adapters_mymo_PluginResult_Lcom_brinora_starlib_adapters_JSAdapter_Handler ()
		{
			if (cb_sendPluginResult_Lcom_brinora_starlib_adapters_mymo_PluginResult_Lcom_brinora_starlib_adapters_JSAdapter_ == null)
				cb_sendPluginResult_Lcom_brinora_starlib_adapters_mymo_PluginResult_Lcom_brinora_starlib_adapters_JSAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendPluginResult_Lcom_brinora_starlib_adapters_mymo_PluginResult_Lcom_brinora_starlib_adapters_JSAdapter_);
			return cb_sendPluginResult_Lcom_brinora_starlib_adapters_mymo_PluginResult_Lcom_brinora_starlib_adapters_JSAdapter_;
		}

		/// <summary>
		/// Both object arguments are resolved to managed peers with DoNotTransfer, so Java keeps
		/// its references.
		/// </summary>
		static void n_SendPluginResult_Lcom_brinora_starlib_adapters_mymo_PluginResult_Lcom_brinora_starlib_adapters_JSAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brinora.Starlib.Adapters.Mymo.PluginResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Mymo.PluginResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Brinora.Starlib.Adapters.JSAdapter p1 = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.JSAdapter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendPluginResult (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_sendPluginResult_Lcom_brinora_starlib_adapters_mymo_PluginResult_Lcom_brinora_starlib_adapters_JSAdapter_;
		/// <summary>
		/// The descriptor takes a PluginResult and a JSAdapter and returns void.
		/// </summary>
		public unsafe void SendPluginResult (global::Com.Brinora.Starlib.Adapters.Mymo.PluginResult p0, global::Com.Brinora.Starlib.Adapters.JSAdapter p1)
		{
			if (id_sendPluginResult_Lcom_brinora_starlib_adapters_mymo_PluginResult_Lcom_brinora_starlib_adapters_JSAdapter_ == IntPtr.Zero)
				id_sendPluginResult_Lcom_brinora_starlib_adapters_mymo_PluginResult_Lcom_brinora_starlib_adapters_JSAdapter_ = JNIEnv.GetMethodID (class_ref, "sendPluginResult", "(Lcom/brinora/starlib/adapters/mymo/PluginResult;Lcom/brinora/starlib/adapters/JSAdapter;)V");
			// The JValues take the existing handles of p0 and p1. No new local references are
			// created, so unlike FireEvent there is nothing to free in a finally block.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_sendPluginResult_Lcom_brinora_starlib_adapters_mymo_PluginResult_Lcom_brinora_starlib_adapters_JSAdapter_, __args);
		}
	}
}
