/*
 * Binds a Java in-app billing exception class into .NET through JNI, so managed code can create it
 * and read its result. Each public constructor passes a null handle to the base. If no handle is
 * attached yet, it packs its arguments into a stack array of JValues and creates the Java peer:
 * through the runtime type when a subclass is being built, otherwise through a cached constructor
 * ID on the class reference. The Result getter calls Java getResult, and n_GetResult with its
 * cached delegate routes Java calls of getResult back to the managed property. Class and method
 * handles live in static fields filled on first use.
 */
using System;
using System.Linq;
using Android.Runtime;
using Android.Content;
using Android.OS;
using Android.App;
using Java.Lang;

namespace Com.Brinora.Starlib.Adapters.Donate.Util
{
	/// <summary>
	/// Exception thrown when something went wrong with in-app billing.
	/// 
	/// An IabException has an associated IabResult (an error).
	/// To get the IAB result that caused this exception to be thrown,
	/// call getResult().
	/// </summary>
	[Register("com/brinora/starlib/adapters/donate/util/IabException", DoNotGenerateAcw = true)]
	public class IabException : Java.Lang.Exception
	{
		/// <summary>
		/// Cached class handle, IntPtr.Zero until class_ref is first read; FindClass fills it
		/// through the ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref
		{
			// Because the handle is passed by ref, the class lookup runs only while the cache is
			// still zero, and later reads reuse it.
			get { return JNIEnv.FindClass("com/brinora/starlib/adapters/donate/util/IabException", ref java_class_handle); }
		}

		/// <summary>
		/// Tells the binding runtime which Java class this binding stops at; Result uses it for
		/// nonvirtual calls when the object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// Result compares GetType() with this type to choose between a virtual and a nonvirtual
		/// Java call.
		/// </summary>
		protected override System.Type ThresholdType
		{
			get { return typeof(IabException); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object instead of creating one; transfer
		/// decides whether this wrapper takes over the reference.
		/// </summary>
		protected IabException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the (int, String, Exception) signature, looked up once on the
		/// first direct construction.
		/// </summary>
		static IntPtr id_ctor_ILjava_lang_String_Ljava_lang_Exception_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabException']/constructor[@name='IabException' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Exception']]"
        /// <summary>Create an exception with an settable error code.</summary>
        /// <param name="response">IAB response code for the exception.</param>
        /// <param name="message">Message to set with the exception.</param>
        /// <param name="cause">The causing exception.</param>
        [Register(".ctor", "(ILjava/lang/String;Ljava/lang/Exception;)V", "")]
        public unsafe IabException(int response, string message, global::Java.Lang.Exception cause) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means the Java peer exists, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // The message becomes a Java string whose local reference is released in the finally
            // block, on every path out including the subclass return.
            IntPtr native_message = JNIEnv.NewString (message);
            try {
                // Arguments go in the order of the JNI signature: int response, String message,
                // Exception cause.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (response);
                __args [1] = new JValue (native_message);
                __args [2] = new JValue (cause);
                // For a managed subclass, the object is created from the runtime type and
                // signature string, so the subclass's own Java class is instantiated instead of
                // the base class.
                if (GetType () != typeof (IabException)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;Ljava/lang/Exception;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;Ljava/lang/Exception;)V", __args);
                    return;
                }

                // The method ID stays valid for the class, so it is fetched once and reused by
                // later constructions.
                if (id_ctor_ILjava_lang_String_Ljava_lang_Exception_ == IntPtr.Zero)
                    id_ctor_ILjava_lang_String_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;Ljava/lang/Exception;)V");
                // TransferLocalRef hands the local reference returned by StartCreateInstance to
                // this wrapper.
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_Ljava_lang_Exception_, __args),
                        JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same arguments on the object just allocated.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_Ljava_lang_Exception_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_message);
            }
        }

        /// <summary>
        /// Constructor method ID for the (IabResult, Exception) signature, zero until first needed.
        /// </summary>
        static IntPtr id_ctor_Lcom_brinora_starlib_adapters_donate_util_IabResult_Ljava_lang_Exception_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabException']/constructor[@name='IabException' and count(parameter)=2 and parameter[1][@type='com.brinora.starlib.adapters.donate.util.IabResult'] and parameter[2][@type='java.lang.Exception']]"
        /// <summary>Create an exception from an IabResult and a cause.</summary>
        /// <param name="r">IabResult error that caused the exception.</param>
        /// <param name="cause">The causing exception.</param>
        [Register(".ctor", "(Lcom/brinora/starlib/adapters/donate/util/IabResult;Ljava/lang/Exception;)V", "")]
        public unsafe IabException(global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult r, global::Java.Lang.Exception cause) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Both arguments are already Java-backed objects, so unlike the string constructors
            // there is no local reference to release afterwards.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (r);
            __args [1] = new JValue (cause);
            // Same subclass branch as above, keyed on the two-object signature.
            if (GetType () != typeof (IabException)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lcom/brinora/starlib/adapters/donate/util/IabResult;Ljava/lang/Exception;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Lcom/brinora/starlib/adapters/donate/util/IabResult;Ljava/lang/Exception;)V", __args);
                return;
            }

            // Lazily cached, as with the other constructor IDs.
            if (id_ctor_Lcom_brinora_starlib_adapters_donate_util_IabResult_Ljava_lang_Exception_ == IntPtr.Zero)
                id_ctor_Lcom_brinora_starlib_adapters_donate_util_IabResult_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/brinora/starlib/adapters/donate/util/IabResult;Ljava/lang/Exception;)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_brinora_starlib_adapters_donate_util_IabResult_Ljava_lang_Exception_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_brinora_starlib_adapters_donate_util_IabResult_Ljava_lang_Exception_, __args);
        }

        /// <summary>
        /// Constructor method ID for the (int, String) signature without a cause.
        /// </summary>
        static IntPtr id_ctor_ILjava_lang_String_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabException']/constructor[@name='IabException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		/// <summary>Create an exception with an settable error code.</summary>
		/// <param name="response">IAB response code for the exception.</param>
		/// <param name="message">Message to set with the exception.</param>
		[Register(".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe IabException (int response, string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Released in finally, so the string reference is freed even if construction throws.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (response);
				__args [1] = new JValue (native_message);
				// Subclasses are created from their runtime type, so their own Java class is used.
				if (GetType () != typeof (IabException)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;)V", __args);
					return;
				}

				// Looked up once, then reused for every direct construction.
				if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
		
		/// <summary>
		/// Constructor method ID for the single IabResult signature.
		/// </summary>
		static IntPtr id_ctor_Lcom_brinora_starlib_adapters_donate_util_IabResult_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabException']/constructor[@name='IabException' and count(parameter)=1 and parameter[1][@type='com.brinora.starlib.adapters.donate.util.IabResult']]"
		/// <summary>Create an exception from an IabResult.</summary>
        /// <param name="r">IabResult error that caused the exception.</param>
		[Register(".ctor", "(Lcom/brinora/starlib/adapters/donate/util/IabResult;)V", "")]
		public unsafe IabException (global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult r) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// One-slot argument array holding only the result object.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (r);
			// Subclass path, mirroring the other constructors.
			if (GetType () != typeof (IabException)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/brinora/starlib/adapters/donate/util/IabResult;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/brinora/starlib/adapters/donate/util/IabResult;)V", __args);
				return;
			}

			// Cached after the first lookup.
			if (id_ctor_Lcom_brinora_starlib_adapters_donate_util_IabResult_ == IntPtr.Zero)
				id_ctor_Lcom_brinora_starlib_adapters_donate_util_IabResult_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/brinora/starlib/adapters/donate/util/IabResult;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_brinora_starlib_adapters_donate_util_IabResult_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_brinora_starlib_adapters_donate_util_IabResult_, __args);
		}

		/// <summary>
		/// Marshaling delegate for getResult, built once by GetGetResultHandler and then reused.
		/// </summary>
		static Delegate cb_getResult;
		/// <summary>
		/// Named as the connector in the Register attribute on Result, so the runtime calls it when
		/// binding getResult for a managed subclass.
		/// </summary>
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResult);
			return cb_getResult;
		}

		/// <summary>
		/// Java-side entry point: wraps native__this without taking ownership, reads the virtual
		/// Result so a managed override answers, and returns a new local JNI handle for Java.
		/// </summary>
		static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brinora.Starlib.Adapters.Donate.Util.IabException __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Result);
		}

		static IntPtr id_getResult;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabException']/method[@name='getResult' and count(parameter)=0]"
		/// <summary>Return the IAB result (error) that this exception signals.</summary>
		/// <returns>The IAB result.</returns>
		public virtual global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult Result
		{
			[Register ("getResult", "()Lcom/brinora/starlib/adapters/donate/util/IabResult;", "GetGetResultHandler")]
			get {
				// getResult's method ID is cached for the exact-type path.
				if (id_getResult == IntPtr.Zero)
					id_getResult = JNIEnv.GetMethodID (class_ref, "getResult", "()Lcom/brinora/starlib/adapters/donate/util/IabResult;");

				// For the exact bound type a normal virtual call is made. For a subclass the
				// nonvirtual call on ThresholdClass runs the bound class's getResult directly, so
				// a managed override calling base does not dispatch back into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult>(JNIEnv.CallObjectMethod(Handle, id_getResult), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Donate.Util.IabResult>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getResult", "()Lcom/brinora/starlib/adapters/donate/util/IabResult;")), JniHandleOwnership.TransferLocalRef);
			}
		}
    }
}
