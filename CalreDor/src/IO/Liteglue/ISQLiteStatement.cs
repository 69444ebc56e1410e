/*
 * Binds a Java SQLite statement interface. Managed code binds values by index, calls step, and
 * reads the column count, names, types and values through ISQLiteStatementInvoker. Every invoker
 * member looks up its JNI method ID once against a global reference to the statement's runtime
 * class and then makes a typed JNI call. The static n_ callbacks let Java drive a managed
 * implementation the same way. Primitive values cross as plain JValues, while strings are copied
 * between managed and Java form, and any local reference created for an argument is deleted after
 * the call.
 */
using System;
using Android.Runtime;

namespace IO.Liteglue {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']"
	[Register ("io/liteglue/SQLiteStatement", "", "IO.Liteglue.ISQLiteStatementInvoker")]
	public interface ISQLiteStatement : IJavaObject {
		
		/// <summary>
		/// "()I": no arguments, Java int result.
		/// </summary>
		int ColumnCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnCount' and count(parameter)=0]"
			[Register ("getColumnCount", "()I", "GetGetColumnCountHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='bindDouble' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[Register ("bindDouble", "(ID)V", "GetBindDouble_IDHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		void BindDouble (int p0, double p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='bindInteger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("bindInteger", "(II)V", "GetBindInteger_IIHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		void BindInteger (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='bindLong' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("bindLong", "(IJ)V", "GetBindLong_IJHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		void BindLong (int p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='bindNull' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bindNull", "(I)V", "GetBindNull_IHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		void BindNull (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='bindTextNativeString' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("bindTextNativeString", "(ILjava/lang/String;)V", "GetBindTextNativeString_ILjava_lang_String_Handler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		void BindTextNativeString (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		void Dispose ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnDouble' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnDouble", "(I)D", "GetGetColumnDouble_IHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		double GetColumnDouble (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnInteger' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnInteger", "(I)I", "GetGetColumnInteger_IHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		int GetColumnInteger (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnLong' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnLong", "(I)J", "GetGetColumnLong_IHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		long GetColumnLong (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnName' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnName", "(I)Ljava/lang/String;", "GetGetColumnName_IHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		string GetColumnName (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnTextNativeString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnTextNativeString", "(I)Ljava/lang/String;", "GetGetColumnTextNativeString_IHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		string GetColumnTextNativeString (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnType", "(I)I", "GetGetColumnType_IHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		int GetColumnType (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='step' and count(parameter)=0]"
		[Register ("step", "()Z", "GetStepHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		bool Step ();

	}

	/// <summary>
	/// Wraps Java statement objects that have no managed peer. It is produced by PrepareStatement
	/// and by any other path that hands this assembly a statement handle.
	/// </summary>
	[global::Android.Runtime.Register ("io/liteglue/SQLiteStatement", DoNotGenerateAcw=true)]
	internal class ISQLiteStatementInvoker : global::Java.Lang.Object, ISQLiteStatement {

		/// <summary>
		/// Statement interface class, found once when the type initializes and used only by
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/liteglue/SQLiteStatement");

		/// <summary>
		/// Global reference to the concrete statement class. All fourteen id_ lookups use it.
		/// </summary>
		IntPtr class_ref;

		public static ISQLiteStatement GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISQLiteStatement> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the real class when the handle is not a statement,
		/// before the base class stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.liteglue.SQLiteStatement"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference once and zeroes it, then releases the object handle
		/// through the base. The public Dispose() further down only calls the Java dispose method.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the class local reference to a global one, so it survives past this native
		/// frame, and deletes the local one.
		/// </summary>
		public ISQLiteStatementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISQLiteStatementInvoker); }
		}

		/// <summary>
		/// Delegate for Java reading getColumnCount from a managed implementation.
		/// </summary>
		static Delegate cb_getColumnCount;
#pragma warning disable 0169
		static Delegate GetGetColumnCountHandler ()
		{
			if (cb_getColumnCount == null)
				cb_getColumnCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColumnCount);
			return cb_getColumnCount;
		}

		static int n_GetColumnCount (IntPtr jnienv, IntPtr native__this)
		{
			IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColumnCount;
		}
#pragma warning restore 0169

		IntPtr id_getColumnCount;
		/// <summary>
		/// Each read makes a JNI call. The count is not cached on the managed side.
		/// </summary>
		public unsafe int ColumnCount {
			get {
				if (id_getColumnCount == IntPtr.Zero)
					id_getColumnCount = JNIEnv.GetMethodID (class_ref, "getColumnCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getColumnCount);
			}
		}

		/// <summary>
		/// Delegate for Java calling bindDouble on a managed implementation.
		/// </summary>
		static Delegate cb_bindDouble_ID;
#pragma warning disable 0169
		static Delegate GetBindDouble_IDHandler ()
		{
			if (cb_bindDouble_ID == null)
				cb_bindDouble_ID = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, double>) n_BindDouble_ID);
			return cb_bindDouble_ID;
		}

		/// <summary>
		/// Both arguments are primitives and pass through unchanged.
		/// </summary>
		static void n_BindDouble_ID (IntPtr jnienv, IntPtr native__this, int p0, double p1)
		{
			IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindDouble (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_bindDouble_ID;
		/// <summary>
		/// "(ID)V" means an int then a double, so slot 0 is the index p0 and slot 1 the value p1.
		/// Swapping them would pass the wrong JValue type to Java.
		/// </summary>
		public unsafe void BindDouble (int p0, double p1)
		{
			if (id_bindDouble_ID == IntPtr.Zero)
				id_bindDouble_ID = JNIEnv.GetMethodID (class_ref, "bindDouble", "(ID)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_bindDouble_ID, __args);
		}

		/// <summary>
		/// Delegate for Java calling bindInteger on a managed implementation.
		/// </summary>
		static Delegate cb_bindInteger_II;
#pragma warning disable 0169
		static Delegate GetBindInteger_IIHandler ()
		{
			if (cb_bindInteger_II == null)
				cb_bindInteger_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_BindInteger_II);
			return cb_bindInteger_II;
		}

		static void n_BindInteger_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindInteger (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_bindInteger_II;
		/// <summary>
		/// "(II)V": two ints, index first and value second. No reference is created, so no cleanup
		/// is needed.
		/// </summary>
		public unsafe void BindInteger (int p0, int p1)
		{
			if (id_bindInteger_II == IntPtr.Zero)
				id_bindInteger_II = JNIEnv.GetMethodID (class_ref, "bindInteger", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_bindInteger_II, __args);
		}

		/// <summary>
		/// Delegate for Java calling bindLong on a managed implementation.
		/// </summary>
		static Delegate cb_bindLong_IJ;
#pragma warning disable 0169
		static Delegate GetBindLong_IJHandler ()
		{
			if (cb_bindLong_IJ == null)
				cb_bindLong_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_BindLong_IJ);
			return cb_bindLong_IJ;
		}

		static void n_BindLong_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindLong (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_bindLong_IJ;
		/// <summary>
		/// "(IJ)V": an int index and a 64-bit value. A C# long maps straight to a Java long, so
		/// values beyond the int range survive, unlike with BindInteger.
		/// </summary>
		public unsafe void BindLong (int p0, long p1)
		{
			if (id_bindLong_IJ == IntPtr.Zero)
				id_bindLong_IJ = JNIEnv.GetMethodID (class_ref, "bindLong", "(IJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_bindLong_IJ, __args);
		}

		/// <summary>
		/// Delegate for Java calling bindNull on a managed implementation.
		/// </summary>
		static Delegate cb_bindNull_I;
#pragma warning disable 0169
		static Delegate GetBindNull_IHandler ()
		{
			if (cb_bindNull_I == null)
				cb_bindNull_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_BindNull_I);
			return cb_bindNull_I;
		}

		static void n_BindNull_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindNull (p0);
		}
#pragma warning restore 0169

		IntPtr id_bindNull_I;
		/// <summary>
		/// Takes only the index, so one JValue slot is used.
		/// </summary>
		public unsafe void BindNull (int p0)
		{
			if (id_bindNull_I == IntPtr.Zero)
				id_bindNull_I = JNIEnv.GetMethodID (class_ref, "bindNull", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_bindNull_I, __args);
		}

		/// <summary>
		/// Delegate for Java calling bindTextNativeString on a managed implementation.
		/// </summary>
		static Delegate cb_bindTextNativeString_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBindTextNativeString_ILjava_lang_String_Handler ()
		{
			if (cb_bindTextNativeString_ILjava_lang_String_ == null)
				cb_bindTextNativeString_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_BindTextNativeString_ILjava_lang_String_);
			return cb_bindTextNativeString_ILjava_lang_String_;
		}

		/// <summary>
		/// The string is copied without taking over Java's reference.
		/// </summary>
		static void n_BindTextNativeString_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BindTextNativeString (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_bindTextNativeString_ILjava_lang_String_;
		/// <summary>
		/// "(ILjava/lang/String;)V": the index goes in slot 0 and a new string reference in slot 1.
		/// That reference is deleted in finally even if the Java call throws.
		/// </summary>
		public unsafe void BindTextNativeString (int p0, string p1)
		{
			if (id_bindTextNativeString_ILjava_lang_String_ == IntPtr.Zero)
				id_bindTextNativeString_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "bindTextNativeString", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_bindTextNativeString_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// A separate static field from the connection invoker's cb_dispose, because each class has
		/// its own statics.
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
			IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		IntPtr id_dispose;
		/// <summary>
		/// Calls only the Java dispose method. class_ref stays held until Dispose(bool) runs.
		/// </summary>
		public unsafe void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			JNIEnv.CallVoidMethod (Handle, id_dispose);
		}

		/// <summary>
		/// Delegate for Java calling getColumnDouble on a managed implementation.
		/// </summary>
		static Delegate cb_getColumnDouble_I;
#pragma warning disable 0169
		static Delegate GetGetColumnDouble_IHandler ()
		{
			if (cb_getColumnDouble_I == null)
				cb_getColumnDouble_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetColumnDouble_I);
			return cb_getColumnDouble_I;
		}

		static double n_GetColumnDouble_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetColumnDouble (p0);
		}
#pragma warning restore 0169

		IntPtr id_getColumnDouble_I;
		/// <summary>
		/// "(I)D": one int index in, a Java double out, returned unchanged.
		/// </summary>
		public unsafe double GetColumnDouble (int p0)
		{
			if (id_getColumnDouble_I == IntPtr.Zero)
				id_getColumnDouble_I = JNIEnv.GetMethodID (class_ref, "getColumnDouble", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallDoubleMethod (Handle, id_getColumnDouble_I, __args);
		}

		/// <summary>
		/// Delegate for Java calling getColumnInteger on a managed implementation.
		/// </summary>
		static Delegate cb_getColumnInteger_I;
#pragma warning disable 0169
		static Delegate GetGetColumnInteger_IHandler ()
		{
			if (cb_getColumnInteger_I == null)
				cb_getColumnInteger_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetColumnInteger_I);
			return cb_getColumnInteger_I;
		}

		static int n_GetColumnInteger_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetColumnInteger (p0);
		}
#pragma warning restore 0169

		IntPtr id_getColumnInteger_I;
		/// <summary>
		/// "(I)I": an index in, a 32-bit int out.
		/// </summary>
		public unsafe int GetColumnInteger (int p0)
		{
			if (id_getColumnInteger_I == IntPtr.Zero)
				id_getColumnInteger_I = JNIEnv.GetMethodID (class_ref, "getColumnInteger", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_getColumnInteger_I, __args);
		}

		/// <summary>
		/// Delegate for Java calling getColumnLong on a managed implementation.
		/// </summary>
		static Delegate cb_getColumnLong_I;
#pragma warning disable 0169
		static Delegate GetGetColumnLong_IHandler ()
		{
			if (cb_getColumnLong_I == null)
				cb_getColumnLong_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetColumnLong_I);
			return cb_getColumnLong_I;
		}

		static long n_GetColumnLong_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetColumnLong (p0);
		}
#pragma warning restore 0169

		IntPtr id_getColumnLong_I;
		/// <summary>
		/// "(I)J": an index in, a 64-bit value out, so wide column values are not narrowed here.
		/// </summary>
		public unsafe long GetColumnLong (int p0)
		{
			if (id_getColumnLong_I == IntPtr.Zero)
				id_getColumnLong_I = JNIEnv.GetMethodID (class_ref, "getColumnLong", "(I)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallLongMethod (Handle, id_getColumnLong_I, __args);
		}

		/// <summary>
		/// Delegate for Java calling getColumnName on a managed implementation.
		/// </summary>
		static Delegate cb_getColumnName_I;
#pragma warning disable 0169
		static Delegate GetGetColumnName_IHandler ()
		{
			if (cb_getColumnName_I == null)
				cb_getColumnName_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetColumnName_I);
			return cb_getColumnName_I;
		}

		/// <summary>
		/// The managed name is turned into a new Java string, and that local reference is what Java
		/// receives.
		/// </summary>
		static IntPtr n_GetColumnName_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetColumnName (p0));
		}
#pragma warning restore 0169

		IntPtr id_getColumnName_I;
		/// <summary>
		/// GetString with TransferLocalRef copies the Java string into a managed one and takes over
		/// the returned local reference, so no separate delete is needed.
		/// </summary>
		public unsafe string GetColumnName (int p0)
		{
			if (id_getColumnName_I == IntPtr.Zero)
				id_getColumnName_I = JNIEnv.GetMethodID (class_ref, "getColumnName", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getColumnName_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calling getColumnTextNativeString on a managed implementation.
		/// </summary>
		static Delegate cb_getColumnTextNativeString_I;
#pragma warning disable 0169
		static Delegate GetGetColumnTextNativeString_IHandler ()
		{
			if (cb_getColumnTextNativeString_I == null)
				cb_getColumnTextNativeString_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetColumnTextNativeString_I);
			return cb_getColumnTextNativeString_I;
		}

		/// <summary>
		/// Returns a new Java string built from the managed result, in the same way as
		/// n_GetColumnName_I.
		/// </summary>
		static IntPtr n_GetColumnTextNativeString_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetColumnTextNativeString (p0));
		}
#pragma warning restore 0169

		IntPtr id_getColumnTextNativeString_I;
		/// <summary>
		/// Same marshaling as GetColumnName: one int slot in, and the string result is copied while
		/// its local reference is taken over.
		/// </summary>
		public unsafe string GetColumnTextNativeString (int p0)
		{
			if (id_getColumnTextNativeString_I == IntPtr.Zero)
				id_getColumnTextNativeString_I = JNIEnv.GetMethodID (class_ref, "getColumnTextNativeString", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getColumnTextNativeString_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calling getColumnType on a managed implementation.
		/// </summary>
		static Delegate cb_getColumnType_I;
#pragma warning disable 0169
		static Delegate GetGetColumnType_IHandler ()
		{
			if (cb_getColumnType_I == null)
				cb_getColumnType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetColumnType_I);
			return cb_getColumnType_I;
		}

		static int n_GetColumnType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetColumnType (p0);
		}
#pragma warning restore 0169

		IntPtr id_getColumnType_I;
		/// <summary>
		/// Returns the Java int unchanged. No mapping to a managed enum happens here.
		/// </summary>
		public unsafe int GetColumnType (int p0)
		{
			if (id_getColumnType_I == IntPtr.Zero)
				id_getColumnType_I = JNIEnv.GetMethodID (class_ref, "getColumnType", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_getColumnType_I, __args);
		}

		/// <summary>
		/// Delegate for Java calling step on a managed implementation.
		/// </summary>
		static Delegate cb_step;
#pragma warning disable 0169
		static Delegate GetStepHandler ()
		{
			if (cb_step == null)
				cb_step = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Step);
			return cb_step;
		}

		/// <summary>
		/// The managed bool result goes back to Java as the boolean return value.
		/// </summary>
		static bool n_Step (IntPtr jnienv, IntPtr native__this)
		{
			IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Step ();
		}
#pragma warning restore 0169

		IntPtr id_step;
		/// <summary>
		/// "()Z": no arguments and a Java boolean result, read through CallBooleanMethod.
		/// </summary>
		public unsafe bool Step ()
		{
			if (id_step == IntPtr.Zero)
				id_step = JNIEnv.GetMethodID (class_ref, "step", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_step);
		}
	}
}
