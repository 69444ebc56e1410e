// Stand-in for Xamarin.Android's Android.Runtime.JNIEnv: real JNI. It loads the machine's
// libjvm.so, creates one JVM on first use with the jars beside this assembly, and calls through
// the JNI function table (indices as in the JDK's include/jni.h). A pending Java exception
// becomes a managed one after every call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public static unsafe class JNIEnv {

		static IntPtr vm;
		[ThreadStatic] static IntPtr env;
		static readonly object gate = new object ();

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption { public IntPtr optionString; public IntPtr extraInfo; }

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs { public int version; public int nOptions; public JavaVMOption* options; public byte ignoreUnrecognized; }

		internal static IntPtr Handle {
			get {
				if (env == IntPtr.Zero)
					Attach ();
				return env;
			}
		}

		internal static void SetCallbackEnv (IntPtr jnienv)
		{
			if (env == IntPtr.Zero)
				env = jnienv;
		}

		static IntPtr* Table (out IntPtr e)
		{
			e = Handle;
			return *(IntPtr**) e;
		}

		/// <summary>
		/// JAVA_HOME's lib/server/libjvm.so is used when it exists. Otherwise the first directory
		/// under /usr/lib/jvm, in sorted order, that has one is used. First throws
		/// InvalidOperationException when none does.
		/// </summary>
		static string LibJvm ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (!string.IsNullOrEmpty (home) && File.Exists (Path.Combine (home, "lib/server/libjvm.so")))
				return Path.Combine (home, "lib/server/libjvm.so");
			return Directory.GetDirectories ("/usr/lib/jvm").OrderBy (d => d)
				.Select (d => Path.Combine (d, "lib/server/libjvm.so")).First (File.Exists);
		}

		static void Attach ()
		{
			lock (gate) {
				if (vm == IntPtr.Zero)
					CreateVM ();
			}
			IntPtr e;
			var invoke = *(IntPtr**) vm;
			// AttachCurrentThreadAsDaemon: a thread the JVM did not start gets its own JNIEnv.
			((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [7]) (vm, &e, IntPtr.Zero);
			env = e;
		}

		/// <summary>
		/// Xamarin's JNIEnv never starts a VM, since it runs inside the app's Android runtime. Here
		/// a VM already in the process is reused, and only a VM created here stores this thread's
		/// JNIEnv directly and gets ManagedPeers.RegisterNatives. The class path is every .jar
		/// beside this assembly in sorted order, then the two fixed jars under /usr/share/java.
		/// </summary>
		static void CreateVM ()
		{
			var lib = NativeLibrary.Load (LibJvm ());
			var created = (delegate* unmanaged<IntPtr*, int, int*, int>) NativeLibrary.GetExport (lib, "JNI_GetCreatedJavaVMs");
			IntPtr existing;
			int count;
			if (created (&existing, 1, &count) == 0 && count > 0) {
				vm = existing;
				return;
			}
			var dir = Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location);
			var jars = Directory.GetFiles (dir, "*.jar").OrderBy (j => j)
				.Concat (new [] { "/usr/share/java/com.android.json.jar", "/usr/share/java/sqlite-jdbc.jar" });
			var strings = new [] { "-Djava.class.path=" + string.Join (":", jars), "-Dfile.encoding=UTF-8" };
			var options = stackalloc JavaVMOption [strings.Length];
			for (int i = 0; i < strings.Length; i++)
				options [i] = new JavaVMOption { optionString = Marshal.StringToHGlobalAnsi (strings [i]) };
			var args = new JavaVMInitArgs { version = 0x00010008, nOptions = strings.Length, options = options, ignoreUnrecognized = 0 };
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
			IntPtr newVm, newEnv;
			int rc = create (&newVm, &newEnv, &args);
			if (rc != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + rc);
			vm = newVm;
			env = newEnv;
			ManagedPeers.RegisterNatives ();
		}

		// Exceptions

		static void Check (IntPtr e)
		{
			var t = *(IntPtr**) e;
			IntPtr ex = ((delegate* unmanaged<IntPtr, IntPtr>) t [15]) (e);
			if (ex == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) t [17]) (e);
			throw ManagedPeers.ToManagedException (ex);
		}

		/// <summary>
		/// Only the managed type's full name and message reach Java, as the message of a new
		/// java.lang.RuntimeException raised through ThrowNew. The exception object and its stack
		/// trace are lost, unlike in Xamarin, which raises a Java throwable wrapping the managed
		/// exception.
		/// </summary>
		internal static void ThrowToJava (System.Exception ex)
		{
			IntPtr e;
			var t = Table (out e);
			var cls = FindClass ("java/lang/RuntimeException");
			var msg = Marshal.StringToHGlobalAnsi (ex.GetType ().FullName + ": " + ex.Message);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) t [14]) (e, cls, msg);
			Marshal.FreeHGlobal (msg);
		}

		// Classes, members, references

		public static IntPtr FindClass (string classname)
		{
			IntPtr e;
			var t = Table (out e);
			var name = Marshal.StringToHGlobalAnsi (classname.Replace ('.', '/'));
			try {
				IntPtr local = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) t [6]) (e, name);
				Check (e);
				IntPtr global = NewGlobalRef (local);
				DeleteLocalRef (local);
				return global;
			} finally {
				Marshal.FreeHGlobal (name);
			}
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr FindClass (Type type)
		{
			return FindClass (ManagedPeers.JavaClassName (type));
		}

		static IntPtr MemberId (int index, IntPtr jclass, string name, string signature)
		{
			IntPtr e;
			var t = Table (out e);
			var n = Marshal.StringToHGlobalAnsi (name);
			var s = Marshal.StringToHGlobalAnsi (signature);
			try {
				IntPtr id = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) t [index]) (e, jclass, n, s);
				Check (e);
				return id;
			} finally {
				Marshal.FreeHGlobal (n);
				Marshal.FreeHGlobal (s);
			}
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => MemberId (33, kls, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature) => MemberId (113, jclass, name, signature);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string signature) => MemberId (144, jclass, name, signature);

		static IntPtr RefOp (int index, IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return IntPtr.Zero;
			IntPtr e;
			var t = Table (out e);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) t [index]) (e, handle);
		}

		public static IntPtr NewGlobalRef (IntPtr jobject) => RefOp (21, jobject);
		public static IntPtr NewLocalRef (IntPtr jobject) => RefOp (25, jobject);
		public static IntPtr GetObjectClass (IntPtr jobject) => RefOp (31, jobject);
		internal static IntPtr GetSuperclass (IntPtr jclass) => RefOp (10, jclass);

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				RefVoid (22, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				RefVoid (23, jobject);
		}

		static void RefVoid (int index, IntPtr handle)
		{
			IntPtr e;
			var t = Table (out e);
			((delegate* unmanaged<IntPtr, IntPtr, void>) t [index]) (e, handle);
		}

		public static bool IsSameObject (IntPtr o1, IntPtr o2)
		{
			IntPtr e;
			var t = Table (out e);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) t [24]) (e, o1, o2) != 0;
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			IntPtr e;
			var t = Table (out e);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) t [32]) (e, obj, clazz) != 0;
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr cls = GetObjectClass (jobject);
			try {
				return GetClassName (cls);
			} finally {
				DeleteLocalRef (cls);
			}
		}

		internal static string GetClassName (IntPtr jclass)
		{
			IntPtr classClass = GetObjectClass (jclass);
			IntPtr getName = GetMethodID (classClass, "getName", "()Ljava/lang/String;");
			DeleteLocalRef (classClass);
			return GetString (CallObjectMethod (jclass, getName), JniHandleOwnership.TransferLocalRef).Replace ('.', '/');
		}

		// Strings

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			IntPtr e;
			var t = Table (out e);
			fixed (char* p = text) {
				IntPtr s = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) t [163]) (e, p, text.Length);
				Check (e);
				return s;
			}
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			IntPtr e;
			var t = Table (out e);
			int len = ((delegate* unmanaged<IntPtr, IntPtr, int>) t [164]) (e, value);
			char* chars = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, char*>) t [165]) (e, value, IntPtr.Zero);
			var s = new string (chars, 0, len);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) t [166]) (e, value, chars);
			Dispose (value, transfer);
			return s;
		}

		internal static void Dispose (IntPtr handle, JniHandleOwnership transfer)
		{
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				DeleteLocalRef (handle);
			else if ((transfer & JniHandleOwnership.TransferGlobalRef) != 0)
				DeleteGlobalRef (handle);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : NewLocalRef (value.Handle);
		}

		// Arrays (the proxy bridge's Object[])

		internal static int GetArrayLength (IntPtr array)
		{
			IntPtr e;
			var t = Table (out e);
			return ((delegate* unmanaged<IntPtr, IntPtr, int>) t [171]) (e, array);
		}

		internal static IntPtr GetObjectArrayElement (IntPtr array, int index)
		{
			IntPtr e;
			var t = Table (out e);
			IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) t [173]) (e, array, index);
			Check (e);
			return r;
		}

		internal static IntPtr NewObjectArray (int length, IntPtr elementClass)
		{
			IntPtr e;
			var t = Table (out e);
			IntPtr r = ((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) t [172]) (e, length, elementClass, IntPtr.Zero);
			Check (e);
			return r;
		}

		internal static void SetObjectArrayElement (IntPtr array, int index, IntPtr value)
		{
			IntPtr e;
			var t = Table (out e);
			((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) t [174]) (e, array, index, value);
			Check (e);
		}

		internal static void RegisterNatives (IntPtr jclass, string name, string signature, IntPtr fnPtr)
		{
			IntPtr e;
			var t = Table (out e);
			var method = stackalloc IntPtr [3];
			method [0] = Marshal.StringToHGlobalAnsi (name);
			method [1] = Marshal.StringToHGlobalAnsi (signature);
			method [2] = fnPtr;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) t [215]) (e, jclass, method, 1);
			Check (e);
		}

		// Instances

		public static IntPtr AllocObject (IntPtr jclass)
		{
			IntPtr e;
			var t = Table (out e);
			IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) t [27]) (e, jclass);
			Check (e);
			return r;
		}

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr e;
			var t = Table (out e);
			IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) t [30]) (e, jclass, jmethod, parms);
			Check (e);
			return r;
		}

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			fixed (JValue* p = parms)
				return NewObject (jclass, jmethod, p);
		}

		public static IntPtr CreateInstance (string jniClassName, string signature, params JValue [] constructorParameters)
		{
			IntPtr cls = FindClass (jniClassName);
			try {
				return NewObject (cls, GetMethodID (cls, "<init>", signature), constructorParameters);
			} finally {
				DeleteGlobalRef (cls);
			}
		}

		// Start allocates the Java object, so that the managed peer is registered before Finish
		// runs the Java constructor.
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => AllocObject (jclass);
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) => AllocObject (jclass);

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			IntPtr cls = FindClass (type);
			try {
				return AllocObject (cls);
			} finally {
				DeleteGlobalRef (cls);
			}
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
		{
			return StartCreateInstance (type, jniCtorSignature, (JValue*) null);
		}

		// A class that only Xamarin's build would generate (an event implementor) does not exist
		// here: its managed object gets a proxy peer instead.
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters)
		{
			if (jniClassName.StartsWith ("mono/", StringComparison.Ordinal))
				return IntPtr.Zero;
			IntPtr cls = FindClass (jniClassName);
			try {
				return AllocObject (cls);
			} finally {
				DeleteGlobalRef (cls);
			}
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			CallNonvirtualVoidMethod (instance, jclass, constructorId, constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, p);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			if (ManagedPeers.IsProxy (instance))
				return;
			IntPtr cls = GetObjectClass (instance);
			try {
				CallNonvirtualVoidMethod (instance, cls, GetMethodID (cls, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteLocalRef (cls);
			}
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jniCtorSignature, p);
		}

		// Calls: instance (34 + 3k), nonvirtual (64 + 3k), static (114 + 3k); the A form is +2.
		// Kinds: 0 Object, 1 Boolean, 2 Byte, 3 Char, 4 Short, 5 Int, 6 Long, 7 Float, 8 Double, 9 Void.

		static long CallA (int first, int kind, IntPtr target, IntPtr jclass, IntPtr method, JValue* args, out double real)
		{
			IntPtr e;
			var t = Table (out e);
			IntPtr f = t [first + 3 * kind + 2];
			long r = 0;
			real = 0;
			// Only kinds 0, 1, 5, 6, 8 and 9 are handled, and Byte, Char, Short and Float end in
			// NotSupportedException. The public methods below offer no such variants, and none for
			// Long or Double in nonvirtual and static calls, whereas Xamarin's JNIEnv covers every
			// JNI return type.
			if (first == 64) {
				switch (kind) {
				case 0: r = (long) ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) f) (e, target, jclass, method, args); break;
				case 1: r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) f) (e, target, jclass, method, args); break;
				case 5: r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, int>) f) (e, target, jclass, method, args); break;
				case 6: r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, long>) f) (e, target, jclass, method, args); break;
				case 8: real = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, double>) f) (e, target, jclass, method, args); break;
				case 9: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) f) (e, target, jclass, method, args); break;
				default: throw new NotSupportedException ();
				}
			} else {
				switch (kind) {
				case 0: r = (long) ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) f) (e, target, method, args); break;
				case 1: r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) f) (e, target, method, args); break;
				case 5: r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) f) (e, target, method, args); break;
				case 6: r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) f) (e, target, method, args); break;
				case 8: real = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, double>) f) (e, target, method, args); break;
				case 9: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) f) (e, target, method, args); break;
				default: throw new NotSupportedException ();
				}
			}
			Check (e);
			return r;
		}

		static long Call (int first, int kind, IntPtr target, IntPtr jclass, IntPtr method, JValue [] args)
		{
			double real;
			fixed (JValue* p = args)
				return CallA (first, kind, target, jclass, method, p, out real);
		}

		static double CallReal (int first, IntPtr target, IntPtr jclass, IntPtr method, JValue* args)
		{
			double real;
			CallA (first, 8, target, jclass, method, args, out real);
			return real;
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { double d; return (IntPtr) CallA (34, 0, jobject, IntPtr.Zero, jmethod, parms, out d); }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (IntPtr) Call (34, 0, jobject, IntPtr.Zero, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { double d; return CallA (34, 1, jobject, IntPtr.Zero, jmethod, parms, out d) != 0; }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call (34, 1, jobject, IntPtr.Zero, jmethod, parms) != 0;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { double d; return (int) CallA (34, 5, jobject, IntPtr.Zero, jmethod, parms, out d); }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (int) Call (34, 5, jobject, IntPtr.Zero, jmethod, parms);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { double d; return CallA (34, 6, jobject, IntPtr.Zero, jmethod, parms, out d); }
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call (34, 6, jobject, IntPtr.Zero, jmethod, parms);
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallReal (34, jobject, IntPtr.Zero, jmethod, parms);
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallReal (34, jobject, IntPtr.Zero, jmethod, p); }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { double d; CallA (34, 9, jobject, IntPtr.Zero, jmethod, parms, out d); }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call (34, 9, jobject, IntPtr.Zero, jmethod, parms);

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { double d; return (IntPtr) CallA (64, 0, jobject, jclass, jmethod, parms, out d); }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => (IntPtr) Call (64, 0, jobject, jclass, jmethod, parms);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { double d; return CallA (64, 1, jobject, jclass, jmethod, parms, out d) != 0; }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Call (64, 1, jobject, jclass, jmethod, parms) != 0;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { double d; return (int) CallA (64, 5, jobject, jclass, jmethod, parms, out d); }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => (int) Call (64, 5, jobject, jclass, jmethod, parms);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { double d; CallA (64, 9, jobject, jclass, jmethod, parms, out d); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Call (64, 9, jobject, jclass, jmethod, parms);

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { double d; return (IntPtr) CallA (114, 0, jclass, IntPtr.Zero, jmethod, parms, out d); }
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => (IntPtr) Call (114, 0, jclass, IntPtr.Zero, jmethod, parms);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { double d; return CallA (114, 1, jclass, IntPtr.Zero, jmethod, parms, out d) != 0; }
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Call (114, 1, jclass, IntPtr.Zero, jmethod, parms) != 0;
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { double d; return (int) CallA (114, 5, jclass, IntPtr.Zero, jmethod, parms, out d); }
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => (int) Call (114, 5, jclass, IntPtr.Zero, jmethod, parms);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { double d; CallA (114, 9, jclass, IntPtr.Zero, jmethod, parms, out d); }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Call (114, 9, jclass, IntPtr.Zero, jmethod, parms);

		// Static fields: Get<Type>StaticField at 145 + k, SetStatic<Type>Field at 154 + k.

		static long GetStatic (int kind, IntPtr jclass, IntPtr jfieldID)
		{
			IntPtr e;
			var t = Table (out e);
			IntPtr f = t [145 + kind];
			switch (kind) {
			case 0: return (long) ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) f) (e, jclass, jfieldID);
			case 1: return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) f) (e, jclass, jfieldID);
			default: return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) f) (e, jclass, jfieldID);
			}
		}

		/// <summary>
		/// Only Object, Boolean and Int static fields can be read, and only IntPtr, bool and int
		/// values set, whereas Xamarin's JNIEnv has getters and SetStaticField overloads for every
		/// JNI type.
		/// </summary>
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => (IntPtr) GetStatic (0, jclass, jfieldID);
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) => GetStatic (1, jclass, jfieldID) != 0;
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => (int) GetStatic (5, jclass, jfieldID);

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val)
		{
			IntPtr e;
			var t = Table (out e);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) t [154]) (e, jclass, jfieldID, val);
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val)
		{
			IntPtr e;
			var t = Table (out e);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte, void>) t [155]) (e, jclass, jfieldID, (byte) (val ? 1 : 0));
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val)
		{
			IntPtr e;
			var t = Table (out e);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) t [159]) (e, jclass, jfieldID, val);
		}
	}
}
