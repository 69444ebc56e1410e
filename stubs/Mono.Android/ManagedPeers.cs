// Stand-in for the Xamarin.Android runtime's peer management: one managed peer per Java object,
// the managed type for a Java class (through [Register]), Invokers for interfaces, and
// java.lang.reflect.Proxy peers (mono.android.ManagedPeer) for managed classes that implement
// Java interfaces, whose calls come back here and are dispatched by [Register] name and signature.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	/// <summary>
	/// Xamarin.Android maps Java classes to managed types from typemaps built with the app. This
	/// stub instead scans the loaded assemblies for [Register] on each lookup, adding only
	/// assemblies it has not yet seen. It also calls back into managed code by reflection, not
	/// through generated callable wrappers.
	/// </summary>
	static unsafe class ManagedPeers {

		static readonly object gate = new object ();
		static readonly Dictionary<int, List<IJavaObject>> peers = new Dictionary<int, List<IJavaObject>> ();
		static readonly Dictionary<long, IJavaObject> proxied = new Dictionary<long, IJavaObject> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly Dictionary<string, List<Type>> types = new Dictionary<string, List<Type>> ();
		static long nextProxyId;
		static IntPtr systemClass, identityHash, proxyClass, peerClass, peerCreate;

		internal static void RegisterNatives ()
		{
			peerClass = JNIEnv.FindClass ("mono/android/ManagedPeer");
			JNIEnv.RegisterNatives (peerClass, "invoke", "(JLjava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/Object;",
				(IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr, IntPtr>) &Invoke);
		}

		// Identity

		static int IdentityHash (IntPtr handle)
		{
			if (systemClass == IntPtr.Zero) {
				systemClass = JNIEnv.FindClass ("java/lang/System");
				identityHash = JNIEnv.GetStaticMethodID (systemClass, "identityHashCode", "(Ljava/lang/Object;)I");
			}
			return JNIEnv.CallStaticIntMethod (systemClass, identityHash, new JValue (handle));
		}

		// The peer keeps a global reference of its own; the reference given is disposed of as
		// transfer says. Returns the global reference.
		internal static IntPtr Attach (IJavaObject peer, IntPtr value, JniHandleOwnership transfer)
		{
			IntPtr handle = JNIEnv.NewGlobalRef (value);
			JNIEnv.Dispose (value, transfer);
			int key = IdentityHash (handle);
			lock (gate) {
				if (!peers.TryGetValue (key, out var list))
					peers [key] = list = new List<IJavaObject> ();
				list.Add (peer);
			}
			return handle;
		}

		internal static void Detach (IJavaObject peer, IntPtr handle)
		{
			int key = IdentityHash (handle);
			lock (gate) {
				if (peers.TryGetValue (key, out var list))
					list.Remove (peer);
			}
			JNIEnv.DeleteGlobalRef (handle);
		}

		internal static IJavaObject Find (IntPtr handle, Type wanted)
		{
			int key = IdentityHash (handle);
			lock (gate) {
				if (!peers.TryGetValue (key, out var list))
					return null;
				return list.FirstOrDefault (p => wanted.IsInstanceOfType (p) && JNIEnv.IsSameObject (p.Handle, handle));
			}
		}

		internal static bool IsProxy (IntPtr handle)
		{
			if (proxyClass == IntPtr.Zero)
				proxyClass = JNIEnv.FindClass ("java/lang/reflect/Proxy");
			return JNIEnv.IsInstanceOf (handle, proxyClass);
		}

		// Types

		static void Scan ()
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (!scanned.Add (asm) || asm.IsDynamic)
					continue;
				Type [] all;
				try {
					all = asm.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					all = e.Types.Where (t => t != null).ToArray ();
				}
				foreach (var t in all) {
					var reg = t.GetCustomAttribute<RegisterAttribute> (false);
					if (reg == null || t.IsInterface || !reg.Name.Contains ('/'))
						continue;
					if (!types.TryGetValue (reg.Name, out var list))
						types [reg.Name] = list = new List<Type> ();
					list.Add (t);
				}
			}
		}

		static Type Lookup (string jniName, Type wanted)
		{
			lock (gate) {
				Scan ();
				return types.TryGetValue (jniName, out var list)
					? list.FirstOrDefault (t => wanted.IsAssignableFrom (t) && !t.IsAbstract)
					: null;
			}
		}

		// The Java class that stands for a managed type: its own [Register]ed class, else that of
		// the nearest bound base class.
		internal static string JavaClassName (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null && reg.Name.Contains ('/') && !reg.Name.StartsWith ("mono/", StringComparison.Ordinal))
					return reg.Name;
			}
			return "java/lang/Object";
		}

		internal static Type PeerType (IntPtr handle, Type wanted)
		{
			// For an interface, this stub always creates the Invoker named by the connector.
			// Xamarin.Android first uses the managed type bound to the object's Java class when
			// that type implements the interface, and uses the Invoker only as a fallback.
			if (wanted.IsInterface) {
				var reg = wanted.GetCustomAttribute<RegisterAttribute> (false);
				return wanted.Assembly.GetType (reg.Connector.Replace ('/', '+'), true);
			}
			IntPtr cls = JNIEnv.GetObjectClass (handle);
			while (cls != IntPtr.Zero) {
				var found = Lookup (JNIEnv.GetClassName (cls), wanted);
				IntPtr super = JNIEnv.GetSuperclass (cls);
				JNIEnv.DeleteLocalRef (cls);
				cls = super;
				if (found != null) {
					JNIEnv.DeleteLocalRef (cls);
					return found;
				}
			}
			return wanted;
		}

		internal static object Create (Type type, IntPtr handle, JniHandleOwnership transfer)
		{
			return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new object [] { handle, transfer }, null);
		}

		internal static System.Exception ToManagedException (IntPtr throwable)
		{
			var type = PeerType (throwable, typeof (Java.Lang.Throwable));
			return (System.Exception) Create (type, throwable, JniHandleOwnership.TransferLocalRef);
		}

		// Proxies

		internal static bool NeedsProxy (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			return (reg == null || !reg.DoNotGenerateAcw) && JavaInterfaces (type).Any ();
		}

		static IEnumerable<Type> JavaInterfaces (Type type)
		{
			return type.GetInterfaces ().Where (i => i.GetCustomAttribute<RegisterAttribute> (false) != null);
		}

		static long Keep (IJavaObject peer)
		{
			lock (gate) {
				proxied [++nextProxyId] = peer;
				return nextProxyId;
			}
		}

		// The Java peer of a managed subclass of a bound class: Java's stand-ins call its
		// overrides through mono.android.ManagedPeer.dispatch.
		internal static void BindOverrides (IJavaObject peer)
		{
			var type = peer.GetType ();
			if (type.GetCustomAttribute<RegisterAttribute> (false) != null || NeedsProxy (type))
				return;
			JNIEnv.CallStaticVoidMethod (peerClass, JNIEnv.GetStaticMethodID (peerClass, "bind", "(Ljava/lang/Object;J)V"),
				new JValue (peer.Handle), new JValue (Keep (peer)));
		}

		internal static IntPtr CreateProxy (IJavaObject peer)
		{
			long id = Keep (peer);
			if (peerCreate == IntPtr.Zero)
				peerCreate = JNIEnv.GetStaticMethodID (peerClass, "create", "(J[Ljava/lang/String;)Ljava/lang/Object;");
			var names = JavaInterfaces (peer.GetType ()).Select (i => i.GetCustomAttribute<RegisterAttribute> (false).Name).ToArray ();
			IntPtr stringClass = JNIEnv.FindClass ("java/lang/String");
			IntPtr array = JNIEnv.NewObjectArray (names.Length, stringClass);
			JNIEnv.DeleteGlobalRef (stringClass);
			for (int i = 0; i < names.Length; i++) {
				IntPtr s = JNIEnv.NewString (names [i]);
				JNIEnv.SetObjectArrayElement (array, i, s);
				JNIEnv.DeleteLocalRef (s);
			}
			try {
				return JNIEnv.CallStaticObjectMethod (peerClass, peerCreate, new JValue (id), new JValue (array));
			} finally {
				JNIEnv.DeleteLocalRef (array);
			}
		}

		[UnmanagedCallersOnly]
		static IntPtr Invoke (IntPtr jnienv, IntPtr klass, long id, IntPtr nativeName, IntPtr nativeSignature, IntPtr nativeArgs)
		{
			JNIEnv.SetCallbackEnv (jnienv);
			try {
				IJavaObject target;
				lock (gate)
					target = proxied [id];
				string name = JNIEnv.GetString (nativeName, JniHandleOwnership.DoNotTransfer);
				string signature = JNIEnv.GetString (nativeSignature, JniHandleOwnership.DoNotTransfer);
				var type = target.GetType ();
				foreach (var iface in JavaInterfaces (type)) {
					var map = type.GetInterfaceMap (iface);
					for (int i = 0; i < map.InterfaceMethods.Length; i++) {
						var reg = map.InterfaceMethods [i].GetCustomAttribute<RegisterAttribute> (false);
						if (reg == null || reg.Name != name || reg.Signature != signature)
							continue;
						return Call (target, map.TargetMethods [i], nativeArgs);
					}
				}
				for (var t = type; t != null; t = t.BaseType) {
					foreach (var method in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						var reg = method.GetCustomAttribute<RegisterAttribute> (false);
						if (reg != null && reg.Name == name && reg.Signature == signature)
							return Call (target, method, nativeArgs);
					}
				}
				throw new MissingMethodException (type.FullName, name + signature);
			} catch (System.Exception e) {
				var inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
				JNIEnv.ThrowToJava (inner);
				return IntPtr.Zero;
			}
		}

		static IntPtr Call (IJavaObject target, MethodInfo method, IntPtr nativeArgs)
		{
			var parameters = method.GetParameters ();
			var args = new object [parameters.Length];
			for (int a = 0; a < args.Length; a++) {
				IntPtr element = JNIEnv.GetObjectArrayElement (nativeArgs, a);
				args [a] = FromJava (element, parameters [a].ParameterType);
				JNIEnv.DeleteLocalRef (element);
			}
			return ToJava (method.Invoke (target, args), method.ReturnType);
		}

		static object Unbox (IntPtr boxed, string method, string signature, Func<IntPtr, IntPtr, object> call)
		{
			IntPtr cls = JNIEnv.GetObjectClass (boxed);
			try {
				return call (boxed, JNIEnv.GetMethodID (cls, method, signature));
			} finally {
				JNIEnv.DeleteLocalRef (cls);
			}
		}

		internal static object FromJava (IntPtr handle, Type type)
		{
			if (type == typeof (string))
				return JNIEnv.GetString (handle, JniHandleOwnership.DoNotTransfer);
			if (type == typeof (bool))
				return Unbox (handle, "booleanValue", "()Z", (o, m) => JNIEnv.CallBooleanMethod (o, m));
			if (type.IsEnum)
				return System.Enum.ToObject (type, FromJava (handle, typeof (int)));
			if (type == typeof (int))
				return Unbox (handle, "intValue", "()I", (o, m) => JNIEnv.CallIntMethod (o, m));
			if (type == typeof (long))
				return Unbox (handle, "longValue", "()J", (o, m) => JNIEnv.CallLongMethod (o, m));
			if (type == typeof (double))
				return Unbox (handle, "doubleValue", "()D", (o, m) => JNIEnv.CallDoubleMethod (o, m));
			if (handle == IntPtr.Zero)
				return null;
			if (type.IsGenericType && type.GetGenericTypeDefinition () == typeof (IList<>))
				return typeof (JavaList<>).MakeGenericType (type.GetGenericArguments ())
					.GetMethod ("FromJniHandle").Invoke (null, new object [] { handle, JniHandleOwnership.DoNotTransfer });
			return Java.Lang.Object.GetObject (handle, JniHandleOwnership.DoNotTransfer, type);
		}

		static IntPtr Box (string cls, string signature, JValue value)
		{
			IntPtr c = JNIEnv.FindClass (cls);
			try {
				return JNIEnv.CallStaticObjectMethod (c, JNIEnv.GetStaticMethodID (c, "valueOf", signature), value);
			} finally {
				JNIEnv.DeleteGlobalRef (c);
			}
		}

		static IntPtr ToJava (object value, Type type)
		{
			if (value == null || type == typeof (void))
				return IntPtr.Zero;
			if (value is string s)
				return JNIEnv.NewString (s);
			if (value is bool b)
				return Box ("java/lang/Boolean", "(Z)Ljava/lang/Boolean;", new JValue (b));
			if (value is int i)
				return Box ("java/lang/Integer", "(I)Ljava/lang/Integer;", new JValue (i));
			if (value is long l)
				return Box ("java/lang/Long", "(J)Ljava/lang/Long;", new JValue (l));
			return JNIEnv.ToLocalJniHandle ((IJavaObject) value);
		}
	}
}
