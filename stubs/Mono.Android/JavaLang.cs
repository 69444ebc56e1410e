// Stand-in for Xamarin.Android's Java.Lang peers: Object (one managed peer per Java object),
// Enum, Throwable (a managed exception that is also a Java peer) and Exception.
using System;
using Android.Runtime;

namespace Java.Lang {

	/// <summary>
	/// Unlike Xamarin.Android's peers, these have no finalizer, so a peer's global reference is
	/// freed only by Dispose.
	/// </summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {

		IntPtr handle;

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Object);

		// A managed class of the app's own: its peer is a proxy of the Java interfaces it
		// implements, else an instance of the nearest bound Java class.
		public Object () : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero && ManagedPeers.NeedsProxy (GetType ()))
				SetHandle (ManagedPeers.CreateProxy (this), JniHandleOwnership.TransferLocalRef);
			else
				SetHandle (handle, transfer);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			handle = ManagedPeers.Attach (this, value, transfer);
			ManagedPeers.BindOverrides (this);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = ManagedPeers.Find (handle, type);
			if (peer != null) {
				JNIEnv.Dispose (handle, transfer);
				return peer;
			}
			return (IJavaObject) ManagedPeers.Create (ManagedPeers.PeerType (handle, type), handle, transfer);
		}

		public override string ToString ()
		{
			if (handle == IntPtr.Zero)
				return base.ToString ();
			IntPtr cls = JNIEnv.FindClass ("java/lang/Object");
			try {
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, JNIEnv.GetMethodID (cls, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteGlobalRef (cls);
			}
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		/// <summary>
		/// Here this overridable method detaches the peer and frees its global reference, so an
		/// override that skips base keeps both; Xamarin.Android frees the reference in Dispose()
		/// and leaves Dispose(bool) empty.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			ManagedPeers.Detach (this, handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject {

		IntPtr handle;

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Throwable);

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			handle = ManagedPeers.Attach (this, value, transfer);
		}

		/// <summary>
		/// Returns Java's toString, which begins with the class name, whereas Xamarin.Android's
		/// Throwable.Message comes from getMessage.
		/// </summary>
		public override string Message {
			get {
				if (handle == IntPtr.Zero)
					return base.Message;
				IntPtr cls = JNIEnv.FindClass ("java/lang/Throwable");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, JNIEnv.GetMethodID (cls, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteGlobalRef (cls);
				}
			}
		}

		public void Dispose ()
		{
			if (handle == IntPtr.Zero)
				return;
			ManagedPeers.Detach (this, handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
