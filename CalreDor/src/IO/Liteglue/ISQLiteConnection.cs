/*
 * Binds a Java SQLite connection interface so managed code can read the last inserted row id and
 * the total change count, pass a string to keyNativeString, prepare statements and call the Java
 * dispose method. Each call goes through ISQLiteConnectionInvoker, which forwards it over JNI
 * using method IDs cached on first use against a global reference to the object's class. The
 * static n_ callbacks run the other way, letting Java call a managed implementation.
 * PrepareStatement hands back an ISQLiteStatement wrapper that owns the returned Java reference.
 */
using System;
using Android.Runtime;

namespace IO.Liteglue {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']"
	[Register ("io/liteglue/SQLiteConnection", "", "IO.Liteglue.ISQLiteConnectionInvoker")]
	public interface ISQLiteConnection : IJavaObject {
		
		/// <summary>
		/// "()J" is a Java long, which is 64 bits like a C# long, so no narrowing happens.
		/// </summary>
		long LastInsertRowid {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']/method[@name='getLastInsertRowid' and count(parameter)=0]"
			[Register ("getLastInsertRowid", "()J", "GetGetLastInsertRowidHandler:IO.Liteglue.ISQLiteConnectionInvoker, CalreDor")] get;
		}

		/// <summary>
		/// "()I" is a 32-bit Java int.
		/// </summary>
		int TotalChanges {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']/method[@name='getTotalChanges' and count(parameter)=0]"
			[Register ("getTotalChanges", "()I", "GetGetTotalChangesHandler:IO.Liteglue.ISQLiteConnectionInvoker, CalreDor")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler:IO.Liteglue.ISQLiteConnectionInvoker, CalreDor")]
		void Dispose ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']/method[@name='keyNativeString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("keyNativeString", "(Ljava/lang/String;)V", "GetKeyNativeString_Ljava_lang_String_Handler:IO.Liteglue.ISQLiteConnectionInvoker, CalreDor")]
		void KeyNativeString (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']/method[@name='prepareStatement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("prepareStatement", "(Ljava/lang/String;)Lio/liteglue/SQLiteStatement;", "GetPrepareStatement_Ljava_lang_String_Handler:IO.Liteglue.ISQLiteConnectionInvoker, CalreDor")]
		IO.Liteglue.ISQLiteStatement PrepareStatement (string p0);

	}

	/// <summary>
	/// Wraps Java connection objects that have no managed peer. The Java type already exists, so no
	/// callable wrapper is emitted.
	/// </summary>
	[global::Android.Runtime.Register ("io/liteglue/SQLiteConnection", DoNotGenerateAcw=true)]
	internal class ISQLiteConnectionInvoker : global::Java.Lang.Object, ISQLiteConnection {

		/// <summary>
		/// Class used by Validate. It is found once, when the type initializes.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/liteglue/SQLiteConnection");

		/// <summary>
		/// Global reference to this connection object's runtime class. It is owned here until
		/// Dispose(bool).
		/// </summary>
		IntPtr class_ref;

		public static ISQLiteConnection GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISQLiteConnection> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement the connection interface, with
		/// InvalidCastException naming its real class, before the base class keeps the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.liteglue.SQLiteConnection"));
			return handle;
		}

		/// <summary>
		/// Releases only the class reference, zeroing it against a double delete, then the object
		/// handle through the base. This overload is separate from the public Dispose() below.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Turns the class local reference into a global one and drops the local one immediately,
		/// since local references are valid only in the current native frame.
		/// </summary>
		public ISQLiteConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISQLiteConnectionInvoker); }
		}

		/// <summary>
		/// Delegate for Java reading getLastInsertRowid from a managed implementation, made once
		/// and reused.
		/// </summary>
		static Delegate cb_getLastInsertRowid;
#pragma warning disable 0169
		static Delegate GetGetLastInsertRowidHandler ()
		{
			if (cb_getLastInsertRowid == null)
				cb_getLastInsertRowid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastInsertRowid);
			return cb_getLastInsertRowid;
		}

		/// <summary>
		/// A primitive long needs no reference conversion and goes straight back to Java. Only the
		/// peer lookup touches a reference, and that uses DoNotTransfer.
		/// </summary>
		static long n_GetLastInsertRowid (IntPtr jnienv, IntPtr native__this)
		{
			IO.Liteglue.ISQLiteConnection __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastInsertRowid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getLastInsertRowid method ID, zero until first use.
		/// </summary>
		IntPtr id_getLastInsertRowid;
		public unsafe long LastInsertRowid {
			get {
				if (id_getLastInsertRowid == IntPtr.Zero)
					id_getLastInsertRowid = JNIEnv.GetMethodID (class_ref, "getLastInsertRowid", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getLastInsertRowid);
			}
		}

		/// <summary>
		/// Delegate for Java reading getTotalChanges from a managed implementation.
		/// </summary>
		static Delegate cb_getTotalChanges;
#pragma warning disable 0169
		static Delegate GetGetTotalChangesHandler ()
		{
			if (cb_getTotalChanges == null)
				cb_getTotalChanges = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalChanges);
			return cb_getTotalChanges;
		}

		static int n_GetTotalChanges (IntPtr jnienv, IntPtr native__this)
		{
			IO.Liteglue.ISQLiteConnection __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalChanges;
		}
#pragma warning restore 0169

		IntPtr id_getTotalChanges;
		/// <summary>
		/// Returns the Java int as is. Each read makes a new JNI call, so the value is never cached
		/// here.
		/// </summary>
		public unsafe int TotalChanges {
			get {
				if (id_getTotalChanges == IntPtr.Zero)
					id_getTotalChanges = JNIEnv.GetMethodID (class_ref, "getTotalChanges", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTotalChanges);
			}
		}

		/// <summary>
		/// Delegate for Java calling dispose on a managed implementation.
		/// </summary>
		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// A dispose call from Java reaches the managed implementation's Dispose().
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			IO.Liteglue.ISQLiteConnection __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		IntPtr id_dispose;
		/// <summary>
		/// Invokes the Java dispose method only. It does not touch class_ref or the object handle,
		/// which Dispose(bool) releases.
		/// </summary>
		public unsafe void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			JNIEnv.CallVoidMethod (Handle, id_dispose);
		}

		/// <summary>
		/// Delegate for Java calling keyNativeString on a managed implementation.
		/// </summary>
		static Delegate cb_keyNativeString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetKeyNativeString_Ljava_lang_String_Handler ()
		{
			if (cb_keyNativeString_Ljava_lang_String_ == null)
				cb_keyNativeString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_KeyNativeString_Ljava_lang_String_);
			return cb_keyNativeString_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string without taking over its reference, then
		/// forwards it.
		/// </summary>
		static void n_KeyNativeString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IO.Liteglue.ISQLiteConnection __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.KeyNativeString (p0);
		}
#pragma warning restore 0169

		IntPtr id_keyNativeString_Ljava_lang_String_;
		/// <summary>
		/// The descriptor "(Ljava/lang/String;)V" takes one string, so one JValue slot is used. The
		/// string's local reference is freed in finally even if the call throws.
		/// </summary>
		public unsafe void KeyNativeString (string p0)
		{
			if (id_keyNativeString_Ljava_lang_String_ == IntPtr.Zero)
				id_keyNativeString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "keyNativeString", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_keyNativeString_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calling prepareStatement on a managed implementation.
		/// </summary>
		static Delegate cb_prepareStatement_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrepareStatement_Ljava_lang_String_Handler ()
		{
			if (cb_prepareStatement_Ljava_lang_String_ == null)
				cb_prepareStatement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrepareStatement_Ljava_lang_String_);
			return cb_prepareStatement_Ljava_lang_String_;
		}

		/// <summary>
		/// The statement is returned to Java as a new local reference made by ToLocalJniHandle.
		/// </summary>
		static IntPtr n_PrepareStatement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IO.Liteglue.ISQLiteConnection __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrepareStatement (p0));
		}
#pragma warning restore 0169

		IntPtr id_prepareStatement_Ljava_lang_String_;
		/// <summary>
		/// The descriptor takes a String and returns an SQLiteStatement. The return expression,
		/// including wrapping the result with TransferLocalRef, is fully evaluated before finally
		/// deletes native_p0, so the SQL string stays valid for the whole call.
		/// </summary>
		public unsafe IO.Liteglue.ISQLiteStatement PrepareStatement (string p0)
		{
			if (id_prepareStatement_Ljava_lang_String_ == IntPtr.Zero)
				id_prepareStatement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "prepareStatement", "(Ljava/lang/String;)Lio/liteglue/SQLiteStatement;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteStatement> (JNIEnv.CallObjectMethod (Handle, id_prepareStatement_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
