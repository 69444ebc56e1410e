/*
 * Gives managed code access to a Java result object through JNI; the object carries an integer
 * response, a message string and separate success and failure flags. Each property looks up its
 * Java method ID on the first read and then calls the Java getter. Plain IabResult instances
 * dispatch virtually; managed subclasses dispatch non-virtually to this Java class. The static
 * handler and n_ methods carry calls the other way, so a Java call on a subclassed object reaches
 * the managed override. The public constructor builds a new Java object from a response code and a
 * message, and the protected one wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Brinora.Starlib.Adapters.Donate.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabResult']"
	[global::Android.Runtime.Register("com/brinora/starlib/adapters/donate/util/IabResult", DoNotGenerateAcw = true)]
	public class IabResult : global::Java.Lang.Object
	{


		/// <summary>
		/// Cached Java class reference, filled by FindClass on the first read of class_ref and
		/// reused after that, so later lookups skip the class search.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/brinora/starlib/adapters/donate/util/IabResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Works with ThresholdType to choose dispatch: a runtime type equal to ThresholdType gets
		/// a virtual call, and any other type gets a non-virtual call on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IabResult); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists without creating a new object; transfer tells
		/// the base class whether this wrapper takes over the reference or leaves it with the
		/// caller.
		/// </summary>
		protected IabResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once by GetIsFailureHandler and reused after that. The Register attribute on
		/// IsFailure names that method, so these handlers are reached by name and not by direct
		/// calls, which is why the unused-member warning is turned off around them.
		/// </summary>
		private static Delegate cb_isFailure;
#pragma warning disable 0169
		static Delegate GetIsFailureHandler ()
		{
			if (cb_isFailure == null)
				cb_isFailure = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFailure);
			return cb_isFailure;
		}

		/// <summary>
		/// Runs when Java calls isFailure. It finds the managed object for the Java reference
		/// without taking ownership, because the Java caller still holds that reference, and then
		/// reads the virtual IsFailure, which may be a managed override.
		/// </summary>
		static bool n_IsFailure (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Brinora.Starlib.Adapters.Donate.Util.IabResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsFailure;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read resolves the isFailure method ID.
		/// </summary>
		static IntPtr id_isFailure;
		public virtual bool IsFailure {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabResult']/method[@name='isFailure' and count(parameter)=0]"
			[Register ("isFailure", "()Z", "GetIsFailureHandler")]
			get {
				if (id_isFailure == IntPtr.Zero)
					id_isFailure = JNIEnv.GetMethodID (class_ref, "isFailure", "()Z");
				 // In a managed subclass, a virtual call would reach its Java override, and that
				 // override routes back into the managed property, so a subclass that calls base
				 // would loop. The call is therefore bound non-virtually to this class, and the
				 // method ID in that branch is looked up on every read.
				 if (GetType () == ThresholdType)
				 	return JNIEnv.CallBooleanMethod  (Handle, id_isFailure);
				 else
				 	return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFailure", "()Z"));
			}
		}

		private static Delegate cb_isSuccess;
#pragma warning disable 0169
		static Delegate GetIsSuccessHandler ()
		{
			if (cb_isSuccess == null)
				cb_isSuccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSuccess);
			return cb_isSuccess;
		}

		static bool n_IsSuccess (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Brinora.Starlib.Adapters.Donate.Util.IabResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsSuccess;
		}
#pragma warning restore 0169

		static IntPtr id_isSuccess;
		/// <summary>
		/// Read from Java separately from IsFailure; this class does not require the two flags to
		/// be opposites.
		/// </summary>
		public virtual bool IsSuccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabResult']/method[@name='isSuccess' and count(parameter)=0]"
			[Register ("isSuccess", "()Z", "GetIsSuccessHandler")]
			get {
				if (id_isSuccess == IntPtr.Zero)
					id_isSuccess = JNIEnv.GetMethodID (class_ref, "isSuccess", "()Z");
				 if (GetType () == ThresholdType)
				 	return JNIEnv.CallBooleanMethod  (Handle, id_isSuccess);
				 else
				 	return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSuccess", "()Z"));
			}
		}

		private static Delegate cb_getMessage;
#pragma warning disable 0169
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			// NewString gives Java a fresh local reference to the managed message as the return
			// value.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Brinora.Starlib.Adapters.Donate.Util.IabResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Message);
		}
#pragma warning restore 0169

		static IntPtr id_getMessage;
		public virtual string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabResult']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				 // TransferLocalRef lets GetString release the local reference returned by
				 // getMessage after converting it, so repeated reads do not build up references.
				 if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
				 else
				 	return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate cb_getResponse;
#pragma warning disable 0169
		static Delegate GetGetResponseHandler ()
		{
			if (cb_getResponse == null)
				cb_getResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResponse);
			return cb_getResponse;
		}

		static int n_GetResponse (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Brinora.Starlib.Adapters.Donate.Util.IabResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Response;
		}
#pragma warning restore 0169

		static IntPtr id_getResponse;
		public virtual int Response {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabResult']/method[@name='getResponse' and count(parameter)=0]"
			[Register ("getResponse", "()I", "GetGetResponseHandler")]
			get {
				if (id_getResponse == IntPtr.Zero)
					id_getResponse = JNIEnv.GetMethodID (class_ref, "getResponse", "()I");
				 if (GetType () == ThresholdType)
				 	return JNIEnv.CallIntMethod  (Handle, id_getResponse);
				 else
				 	return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponse", "()I"));
			}
		}

		/// <summary>
		/// Method ID of the (int, String) Java constructor. It is used only when the instance's
		/// type is exactly IabResult.
		/// </summary>
		static IntPtr id_ctor_ILjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brinora.starlib.adapters.donate.util']/class[@name='IabResult']/constructor[@name='IabResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe IabResult (int p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached to this instance, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a temporary Java string reference, and the finally block deletes
			// it whether construction succeeds or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				const string __id = "(ILjava/lang/String;)V";
				// Two-slot argument block on the stack, filled in the order the signature lists
				// them: slot 0 is the int response and slot 1 is the string handle.
				JValue *__args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// For a managed subclass, the Java class registered for that subclass is
				// instantiated in place of IabResult, matched by the __id signature, so that Java
				// calls on the object reach the subclass's overrides.
				if (((object) this).GetType () != typeof (IabResult)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the object and its handle is taken first;
					// FinishCreateInstance then runs the constructor with the same arguments.
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
