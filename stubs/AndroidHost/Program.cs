// Stand-in for the phone's launcher and touch screen: starts the app's MainLauncher activity,
// calls its OnCreate, runs the main thread's queue and prints the screen in front. Then it reads
// typed lines that stand in for a finger and for the page:
//   tap <view id>                        a tap on the view with that id
//   js <adapter> <action> <json args>    what the page's script passes to the starlib bridge
//   push <json extras>                   the push service delivers a message with these extras
//   home                                 the user leaves the app, which goes to the background
//   screen                               print the screen again
//   quit
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Runtime;

namespace AndroidHost {

	public static class Host {

		static IntPtr thread;

		static IntPtr Thread => JNIEnv.FindClass ("android/app/ActivityThread", ref thread);

		public static string Call (string name, string signature, params object [] args)
		{
			return CallStatic (Thread, name, signature, args);
		}

		/// <summary>Calls a static Java method with string, long or Java object arguments; returns its result as text.</summary>
		public static string CallStatic (IntPtr jclass, string name, string signature, params object [] args)
		{
			var strings = args.Select (a => a is string s ? JNIEnv.NewString (s) : IntPtr.Zero).ToArray ();
			try {
				var values = args.Select ((a, i) => a is string ? new JValue (strings [i]) : a is long l ? new JValue (l) : new JValue ((IJavaObject) a)).ToArray ();
				IntPtr method = JNIEnv.GetStaticMethodID (jclass, name, signature);
				if (signature.EndsWith ("V")) {
					JNIEnv.CallStaticVoidMethod (jclass, method, values);
					return null;
				}
				if (signature.EndsWith ("I"))
					return JNIEnv.CallStaticIntMethod (jclass, method, values).ToString ();
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (jclass, method, values), JniHandleOwnership.TransferLocalRef);
			} finally {
				foreach (var s in strings)
					JNIEnv.DeleteLocalRef (s);
			}
		}

		/// <summary>Runs what the main thread has queued; waits up to waitMillis for the first task.</summary>
		public static void RunPending (long waitMillis = 0)
		{
			Call ("runPending", "(J)I", waitMillis);
		}

		public static string Screen () => Call ("screen", "()Ljava/lang/String;");

		/// <summary>The push service delivers a message whose data is this JSON object.</summary>
		public static void Push (string json)
		{
			CallStatic (JNIEnv.FindClass ("com/google/firebase/messaging/FirebaseMessaging"), "deliver", "(Ljava/lang/String;)V", json);
			RunPending (100);
		}

		/// <summary>A tap on the newest notification, or on its action button with that title.</summary>
		public static string TapNotification (string action) =>
			Call ("tapNotification", "(Ljava/lang/String;)Ljava/lang/String;", action);

		/// <summary>The activity in front, as the peer type asked for.</summary>
		public static T Front<T> () where T : class, IJavaObject
		{
			IntPtr method = JNIEnv.GetStaticMethodID (Thread, "front", "()Landroid/app/Activity;");
			return Java.Lang.Object.GetObject<T> (JNIEnv.CallStaticObjectMethod (Thread, method), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>What the page's script passes to the starlib bridge; returns the scripts the page got back.</summary>
		public static string Js (string adapter, string action, string argsJson)
		{
			return Call ("js", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", adapter, action, argsJson);
		}

		/// <summary>Does what the launcher does: starts the app's MainLauncher activity.</summary>
		public static Activity Launch (Assembly app)
		{
			var type = app.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			var activity = (Activity) Activator.CreateInstance (type);
			Call ("launch", "(Landroid/app/Activity;Landroid/content/Intent;)V", activity, null);
			type.GetMethod ("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
				.Invoke (activity, new object [] { null });
			RunPending ();
			return activity;
		}

		public static int Main ()
		{
			Launch (typeof (Meteor_Boost.MainActivity).Assembly);
			Console.Write (Screen ());
			string line;
			while ((line = Console.ReadLine ()) != null) {
				var parts = line.Trim ().Split (' ', 4, StringSplitOptions.RemoveEmptyEntries);
				if (parts.Length == 0)
					continue;
				try {
					RunPending ();
					switch (parts [0]) {
					case "quit":
						return 0;
					case "screen":
						Console.Write (Screen ());
						break;
					case "tap" when parts.Length == 2 && parts [1].StartsWith ("notification"):
						Console.WriteLine (TapNotification (parts [1].Length > 13 ? parts [1].Substring (13) : null));
						break;
					case "tap" when parts.Length == 2:
						Console.WriteLine (Call ("tap", "(Ljava/lang/String;)Ljava/lang/String;", parts [1]));
						break;
					case "push" when parts.Length >= 2:
						Push (line.Trim ().Substring (5));
						Console.Write (Screen ());
						break;
					case "home":
						Call ("home", "()V");
						Console.Write (Screen ());
						break;
					case "js" when parts.Length >= 3:
						Console.WriteLine (Js (parts [1], parts [2], parts.Length == 4 ? parts [3] : "[]"));
						break;
					default:
						Console.WriteLine ("unknown command: " + parts [0]);
						break;
					}
				} catch (Exception e) {
					Console.WriteLine (e.GetType ().Name + ": " + e.Message);
				}
			}
			return 0;
		}
	}
}
