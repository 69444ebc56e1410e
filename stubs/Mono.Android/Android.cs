// Stand-in for Xamarin.Android's framework peers that the project's C# names: Activity,
// ActivityAttribute, Context, Intent, BroadcastReceiver, Bundle, Log, View, Uri and org.json's
// JSONArray and JSONObject. Each calls the Java stand-in of stubs/java through JNI.
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/content/Context", ref java_class_handle);

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void StartActivity (Intent intent)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "startActivity", "(Landroid/content/Intent;)V"), new JValue (intent));
		}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Intent (Context packageContext, Type type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr cls = JNIEnv.FindClass (type);
			try {
				SetHandle (JNIEnv.CreateInstance ("android/content/Intent", "(Landroid/content/Context;Ljava/lang/Class;)V",
					new JValue (packageContext), new JValue (cls)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteGlobalRef (cls);
			}
		}
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object {
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void OnReceive (Context context, Intent intent);
	}
}

namespace Android.App {

	/// <summary>
	/// Only Label and MainLauncher exist, while Xamarin's ActivityAttribute has many more, such as
	/// Icon and Theme.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute {
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
	}

	/// <summary>
	/// Xamarin's enum also has FirstUser (1), which is missing here.
	/// </summary>
	public enum Result {
		Canceled = 0,
		Ok = -1,
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/app/Activity", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Activity);

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Activity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		protected virtual void OnCreate (Android.OS.Bundle savedInstanceState)
		{
			JNIEnv.CallNonvirtualVoidMethod (Handle, class_ref, JNIEnv.GetMethodID (class_ref, "onCreate", "(Landroid/os/Bundle;)V"), new JValue (savedInstanceState));
		}

		[Register ("onActivityResult", "(IILandroid/content/Intent;)V", "GetOnActivityResult_IILandroid_content_Intent_Handler")]
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Android.Content.Intent data)
		{
			JNIEnv.CallNonvirtualVoidMethod (Handle, class_ref, JNIEnv.GetMethodID (class_ref, "onActivityResult", "(IILandroid/content/Intent;)V"),
				new JValue (requestCode), new JValue ((int) resultCode), new JValue (data));
		}

		public void StartActivity (Type type)
		{
			using (var intent = new Android.Content.Intent (this, type))
				StartActivity (intent);
		}

		public virtual void Finish ()
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "finish", "()V"));
		}
	}
}

namespace Android.OS {

	/// <summary>
	/// The constructor is internal and there are no members, so app code can neither create a
	/// Bundle nor read one, unlike Xamarin's, which has a public constructor and typed getters and
	/// setters.
	/// </summary>
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Util {

	public static class Log {
		static IntPtr java_class_handle;

		public static int Info (string tag, string msg)
		{
			IntPtr cls = JNIEnv.FindClass ("android/util/Log", ref java_class_handle);
			IntPtr t = JNIEnv.NewString (tag), m = JNIEnv.NewString (msg);
			try {
				return JNIEnv.CallStaticIntMethod (cls, JNIEnv.GetStaticMethodID (cls, "i", "(Ljava/lang/String;Ljava/lang/String;)I"), new JValue (t), new JValue (m));
			} finally {
				JNIEnv.DeleteLocalRef (t);
				JNIEnv.DeleteLocalRef (m);
			}
		}
	}
}

namespace Android.Views {

	/// <summary>
	/// Like Uri, JSONArray and JSONObject below, View has only the wrapping constructor and none of
	/// the members of Xamarin's class, so a Java reference can be wrapped but nothing can be
	/// created or called.
	/// </summary>
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Net {

	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract class Uri : Java.Lang.Object {
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Org.Json {

	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public class JSONArray : Java.Lang.Object {
		protected JSONArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object {
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

// Namespaces that the app's using directives name and nothing of theirs is called.
namespace Android.Content.PM { static class Namespace { } }
namespace Android.Content.Res { static class Namespace { } }
namespace Android.Graphics { static class Namespace { } }
namespace Android.Graphics.Drawables { static class Namespace { } }
namespace Android.Media { static class Namespace { } }
namespace Android.Webkit { static class Namespace { } }
namespace Android.Widget { static class Namespace { } }
