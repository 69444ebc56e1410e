// Stand-in for Xamarin.Android's Android.Runtime types that the bindings use: JValue (a JNI jvalue),
// handle ownership, [Register], the native-callback wrapper, IJavaObject, ResourceIdManager, and
// JavaList/JavaDictionary conversions to and from java.util collections.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	/// <summary>
	/// ResourceIdManager.UpdateIdValues does nothing here, whereas Xamarin.Android updates the
	/// app's resource ID fields. JavaList and JavaDictionary here return detached managed copies,
	/// so later changes on one side are not seen on the other, unlike Xamarin.Android's, which read
	/// and write the Java collection itself.
	/// </summary>
	[Flags]
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () { z = (byte) (value ? 1 : 0); }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor
		| AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// Xamarin.Android's version wraps the handler so that a managed exception is raised in Java;
	/// no such wrapping happens here.
	/// </summary>
	public static class JNINativeWrapper {
		// Java never calls these handlers here (no generated Java subclasses), so the delegate is
		// only kept as it is.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class ResourceIdManager {
		public static void UpdateIdValues () { }
	}

	static class Collections {
		internal static IntPtr New (string cls)
		{
			return JNIEnv.CreateInstance (cls, "()V");
		}

		internal static object Read (IntPtr item, Type type)
		{
			object value = ManagedPeers.FromJava (item, type);
			JNIEnv.DeleteLocalRef (item);
			return value;
		}

		internal static IntPtr Write (object value)
		{
			return value is string s ? JNIEnv.NewString (s) : JNIEnv.ToLocalJniHandle ((IJavaObject) value);
		}

		internal static IntPtr Call (IntPtr target, string name, string signature, params JValue [] args)
		{
			IntPtr cls = JNIEnv.GetObjectClass (target);
			try {
				return JNIEnv.CallObjectMethod (target, JNIEnv.GetMethodID (cls, name, signature), args);
			} finally {
				JNIEnv.DeleteLocalRef (cls);
			}
		}

		internal static int Size (IntPtr target)
		{
			IntPtr cls = JNIEnv.GetObjectClass (target);
			try {
				return JNIEnv.CallIntMethod (target, JNIEnv.GetMethodID (cls, "size", "()I"));
			} finally {
				JNIEnv.DeleteLocalRef (cls);
			}
		}
	}

	// Copies a java.util.List into a managed list and back.
	public class JavaList<T> : List<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var list = new JavaList<T> ();
			int size = Collections.Size (handle);
			for (int i = 0; i < size; i++)
				list.Add ((T) Collections.Read (Collections.Call (handle, "get", "(I)Ljava/lang/Object;", new JValue (i)), typeof (T)));
			JNIEnv.Dispose (handle, transfer);
			return list;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr list = Collections.New ("java/util/ArrayList");
			foreach (var item in items) {
				IntPtr value = Collections.Write (item);
				IntPtr cls = JNIEnv.GetObjectClass (list);
				JNIEnv.CallBooleanMethod (list, JNIEnv.GetMethodID (cls, "add", "(Ljava/lang/Object;)Z"), new JValue (value));
				JNIEnv.DeleteLocalRef (cls);
				JNIEnv.DeleteLocalRef (value);
			}
			return list;
		}
	}

	// Copies a java.util.Map into a managed dictionary and back.
	public class JavaDictionary<K, V> : Dictionary<K, V> {
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var map = new JavaDictionary<K, V> ();
			IntPtr keys = Collections.Call (Collections.Call (handle, "keySet", "()Ljava/util/Set;"), "toArray", "()[Ljava/lang/Object;");
			int size = JNIEnv.GetArrayLength (keys);
			for (int i = 0; i < size; i++) {
				IntPtr key = JNIEnv.GetObjectArrayElement (keys, i);
				IntPtr value = Collections.Call (handle, "get", "(Ljava/lang/Object;)Ljava/lang/Object;", new JValue (key));
				map [(K) Collections.Read (key, typeof (K))] = (V) Collections.Read (value, typeof (V));
			}
			JNIEnv.DeleteLocalRef (keys);
			JNIEnv.Dispose (handle, transfer);
			return map;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr map = Collections.New ("java/util/HashMap");
			foreach (var item in items) {
				IntPtr key = Collections.Write (item.Key);
				IntPtr value = Collections.Write (item.Value);
				JNIEnv.DeleteLocalRef (Collections.Call (map, "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", new JValue (key), new JValue (value)));
				JNIEnv.DeleteLocalRef (key);
				JNIEnv.DeleteLocalRef (value);
			}
			return map;
		}
	}
}
