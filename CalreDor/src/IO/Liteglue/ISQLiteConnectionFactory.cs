/*
 * Binds a Java factory interface that opens SQLite connections. NewSQLiteConnection sends a string
 * and an int to Java's newSQLiteConnection and wraps the returned object as an ISQLiteConnection.
 * n_NewSQLiteConnection_Ljava_lang_String_I lets Java call a managed factory instead. The invoker
 * holds a global reference to the factory object's class until Dispose(bool) and caches the method
 * ID on first use.
 */
using System;
using Android.Runtime;

namespace IO.Liteglue {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnectionFactory']"
	[Register ("io/liteglue/SQLiteConnectionFactory", "", "IO.Liteglue.ISQLiteConnectionFactoryInvoker")]
	public interface ISQLiteConnectionFactory : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnectionFactory']/method[@name='newSQLiteConnection' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("newSQLiteConnection", "(Ljava/lang/String;I)Lio/liteglue/SQLiteConnection;", "GetNewSQLiteConnection_Ljava_lang_String_IHandler:IO.Liteglue.ISQLiteConnectionFactoryInvoker, CalreDor")]
		IO.Liteglue.ISQLiteConnection NewSQLiteConnection (string p0, int p1);

	}

	/// <summary>
	/// Wraps Java factory objects that have no managed peer. No Java callable wrapper is emitted.
	/// </summary>
	[global::Android.Runtime.Register ("io/liteglue/SQLiteConnectionFactory", DoNotGenerateAcw=true)]
	internal class ISQLiteConnectionFactoryInvoker : global::Java.Lang.Object, ISQLiteConnectionFactory {

		static IntPtr java_class_ref = JNIEnv.FindClass ("io/liteglue/SQLiteConnectionFactory");

		IntPtr class_ref;

		public static ISQLiteConnectionFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISQLiteConnectionFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that is not a factory instance throws InvalidCastException before any
			// wrapper exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.liteglue.SQLiteConnectionFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the factory's class for method ID lookups and deletes the
		/// local one at once.
		/// </summary>
		public ISQLiteConnectionFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISQLiteConnectionFactoryInvoker); }
		}

		/// <summary>
		/// Delegate for Java calling newSQLiteConnection on a managed factory.
		/// </summary>
		static Delegate cb_newSQLiteConnection_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetNewSQLiteConnection_Ljava_lang_String_IHandler ()
		{
			if (cb_newSQLiteConnection_Ljava_lang_String_I == null)
				cb_newSQLiteConnection_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_NewSQLiteConnection_Ljava_lang_String_I);
			return cb_newSQLiteConnection_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int p1 arrives as a plain value. Only the string needs converting, and the new
		/// connection goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_NewSQLiteConnection_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			IO.Liteglue.ISQLiteConnectionFactory __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteConnectionFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewSQLiteConnection (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_newSQLiteConnection_Ljava_lang_String_I;
		/// <summary>
		/// The descriptor "(Ljava/lang/String;I)Lio/liteglue/SQLiteConnection;" means two
		/// arguments, so two JValue slots: slot 0 holds the string reference and slot 1 the int.
		/// Their order must match the descriptor.
		/// </summary>
		public unsafe IO.Liteglue.ISQLiteConnection NewSQLiteConnection (string p0, int p1)
		{
			if (id_newSQLiteConnection_Ljava_lang_String_I == IntPtr.Zero)
				id_newSQLiteConnection_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "newSQLiteConnection", "(Ljava/lang/String;I)Lio/liteglue/SQLiteConnection;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The connection wrapper takes over the returned local reference. Only the
				// string's reference is deleted in finally.
				return global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteConnection> (JNIEnv.CallObjectMethod (Handle, id_newSQLiteConnection_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
