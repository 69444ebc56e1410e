/*
 * Exposes the Java class BackgroundActionButtonHandler, an Android BroadcastReceiver, to .NET
 * through JNI. The Java class reference is looked up once and cached, then reused by the
 * constructor and by OnReceive. Managed code reaches the Java onReceive through OnReceive. When
 * Java invokes onReceive on a managed subclass, the runtime uses the connector named in the
 * Register attribute to route the call through n_OnReceive into the managed override.
 * InterfaceConsts repeats, name for name and value for value, the string keys that PushConstants
 * defines.
 */
using System;
using Android.Runtime;

namespace Com.Brinora.Starlib.Adapters.Push
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='BackgroundActionButtonHandler']"
	[Register ("com/brinora/starlib/adapters/push/BackgroundActionButtonHandler", DoNotGenerateAcw=true)]
	public class BackgroundActionButtonHandler : global::Android.Content.BroadcastReceiver
	{
		/// <summary>
		/// Cache for the JNI class reference. FindClass fills it through the ref argument on first
		/// use, and later reads reuse it instead of looking the class up again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/brinora/starlib/adapters/push/BackgroundActionButtonHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this exact binding class. OnReceive compares the
		/// runtime type against them to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BackgroundActionButtonHandler); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value
		/// decides whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected BackgroundActionButtonHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is resolved lazily at the first
		/// construction of this exact type and then shared by all later ones.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='BackgroundActionButtonHandler']/constructor[@name='BackgroundActionButtonHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BackgroundActionButtonHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already attached to this
			// wrapper, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;
  
			// For a managed subclass, the Java object is created from GetType() rather than
			// class_ref. The new instance then has the subclass's own Java type, so Java calls to
			// onReceive reach the managed override.
			if (GetType () != typeof (BackgroundActionButtonHandler)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance returns a local reference, and SetHandle takes it over with
			// TransferLocalRef. The handle is set before FinishCreateInstance runs the Java
			// constructor.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the native callback delegate once created, so every request for the handler
		/// returns the same delegate.
		/// </summary>
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in OnReceive's Register attribute. It builds, on first
		/// request, the delegate that Java calls for onReceive.
		/// </summary>
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point from Java. It turns the raw handles into managed wrappers with
		/// DoNotTransfer, because the references belong to the JNI caller, then makes a virtual
		/// call to OnReceive so a subclass override runs.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brinora.Starlib.Adapters.Push.BackgroundActionButtonHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brinora.Starlib.Adapters.Push.BackgroundActionButtonHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of Java onReceive(Context, Intent). It is looked up once, on the first call.
		/// </summary>
		static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='BackgroundActionButtonHandler']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
		{
			if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
				id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
			// Two JNI arguments are built on the stack, in the order the Java signature expects:
			// the context first, then the intent.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);


			// When the object's type is exactly this class, a normal virtual call is enough. For a
			// managed subclass, for example a subclass calling base.OnReceive, a virtual call
			// would land on the subclass's Java override and forward straight back into managed
			// code. The nonvirtual call on ThresholdClass runs this class's Java implementation
			// instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), __args);
		}

		/// <summary>
		/// String keys mirroring PushConstants. Each Register attribute names the Java field the
		/// constant matches.
		/// </summary>
		public static class InterfaceConsts {

			[global::Android.Runtime.Register ("ACTIONS")]
			public const string Actions = "actions";

			[global::Android.Runtime.Register ("ACTION_CALLBACK")]
			public const string ActionCallback = "actionCallback";

			[global::Android.Runtime.Register ("ADDITIONAL_DATA")]
			public const string AdditionalData = "additionalData";

			[global::Android.Runtime.Register ("ALERT")]
			public const string Alert = "alert";

			[global::Android.Runtime.Register ("ANDROID")]
			public const string Android = "android";

			[global::Android.Runtime.Register ("BADGE")]
			public const string Badge = "badge";

			[global::Android.Runtime.Register ("BODY")]
			public const string Body = "body";

			[global::Android.Runtime.Register ("CALLBACK")]
			public const string Callback = "callback";

			[global::Android.Runtime.Register ("CLEAR_ALL_NOTIFICATIONS")]
			public const string ClearAllNotifications = "clearAllNotifications";

			[global::Android.Runtime.Register ("CLEAR_BADGE")]
			public const string ClearBadge = "clearBadge";

			[global::Android.Runtime.Register ("CLEAR_NOTIFICATIONS")]
			public const string ClearNotifications = "clearNotifications";

			[global::Android.Runtime.Register ("COLDSTART")]
			public const string Coldstart = "coldstart";

			[global::Android.Runtime.Register ("COLLAPSE_KEY")]
			public const string CollapseKey = "collapse_key";

			[global::Android.Runtime.Register ("COM_ADOBE_PHONEGAP_PUSH")]
			public const string ComAdobePhonegapPush = "com.adobe.phonegap.push";

			/// <summary>
			/// This key and ForceStart are hyphenated, unlike the camel-case keys around them.
			/// </summary>
			[global::Android.Runtime.Register ("CONTENT_AVAILABLE")]
			public const string ContentAvailable = "content-available";

			[global::Android.Runtime.Register ("COUNT")]
			public const string Count = "count";

			[global::Android.Runtime.Register ("DRAWABLE")]
			public const string Drawable = "drawable";

			[global::Android.Runtime.Register ("EXIT")]
			public const string Exit = "exit";

			[global::Android.Runtime.Register ("FINISH")]
			public const string Finish = "finish";

			[global::Android.Runtime.Register ("FORCE_SHOW")]
			public const string ForceShow = "forceShow";

			[global::Android.Runtime.Register ("FORCE_START")]
			public const string ForceStart = "force-start";

			[global::Android.Runtime.Register ("FOREGROUND")]
			public const string Foreground = "foreground";

			[global::Android.Runtime.Register ("FROM")]
			public const string From = "from";

			/// <summary>
			/// The only upper-case value in this set.
			/// </summary>
			[global::Android.Runtime.Register ("GCM")]
			public const string Gcm = "GCM";

			/// <summary>
			/// Ends with a dot, so this value reads as a prefix rather than a complete key.
			/// </summary>
			[global::Android.Runtime.Register ("GCM_N")]
			public const string GcmN = "gcm.n.";

			[global::Android.Runtime.Register ("GCM_NOTIFICATION")]
			public const string GcmNotification = "gcm.notification";

			[global::Android.Runtime.Register ("GCM_NOTIFICATION_BODY")]
			public const string GcmNotificationBody = "gcm.notification.body";

			[global::Android.Runtime.Register ("HAS_PERMISSION")]
			public const string HasPermission = "hasPermission";

			[global::Android.Runtime.Register ("ICON")]
			public const string Icon = "icon";

			[global::Android.Runtime.Register ("ICON_COLOR")]
			public const string IconColor = "iconColor";

			[global::Android.Runtime.Register ("IMAGE")]
			public const string Image = "image";

			/// <summary>
			/// The value "init" does not match the constant's name.
			/// </summary>
			[global::Android.Runtime.Register ("INITIALIZE")]
			public const string Initialize = "init";

			[global::Android.Runtime.Register ("INLINE_REPLY")]
			public const string InlineReply = "inlineReply";

			[global::Android.Runtime.Register ("LED_COLOR")]
			public const string LedColor = "ledColor";

			[global::Android.Runtime.Register ("LOC_DATA")]
			public const string LocData = "locData";

			[global::Android.Runtime.Register ("LOC_KEY")]
			public const string LocKey = "locKey";

			[global::Android.Runtime.Register ("MESSAGE")]
			public const string Message = "message";

			[global::Android.Runtime.Register ("MSGCNT")]
			public const string Msgcnt = "msgcnt";

			[global::Android.Runtime.Register ("NOT_ID")]
			public const string NotId = "notId";

			/// <summary>
			/// The value is the bare key "data".
			/// </summary>
			[global::Android.Runtime.Register ("PARSE_COM_DATA")]
			public const string ParseComData = "data";

			/// <summary>
			/// Picture and StylePicture both hold "picture", so the two cannot be told apart by
			/// value.
			/// </summary>
			[global::Android.Runtime.Register ("PICTURE")]
			public const string Picture = "picture";

			[global::Android.Runtime.Register ("PRIORITY")]
			public const string Priority = "priority";

			[global::Android.Runtime.Register ("PUSH_BUNDLE")]
			public const string PushBundle = "pushBundle";

			[global::Android.Runtime.Register ("REGISTRATION_ID")]
			public const string RegistrationId = "registrationId";

			[global::Android.Runtime.Register ("SENDER_ID")]
			public const string SenderId = "senderID";

			[global::Android.Runtime.Register ("SET_APPLICATION_ICON_BADGE_NUMBER")]
			public const string SetApplicationIconBadgeNumber = "setApplicationIconBadgeNumber";

			[global::Android.Runtime.Register ("SOUND")]
			public const string Sound = "sound";

			[global::Android.Runtime.Register ("SOUNDNAME")]
			public const string Soundname = "soundname";

			[global::Android.Runtime.Register ("SOUND_DEFAULT")]
			public const string SoundDefault = "default";

			[global::Android.Runtime.Register ("SOUND_RINGTONE")]
			public const string SoundRingtone = "ringtone";

			/// <summary>
			/// The value "cdvStartInBackground" differs from the constant's name.
			/// </summary>
			[global::Android.Runtime.Register ("START_IN_BACKGROUND")]
			public const string StartInBackground = "cdvStartInBackground";

			[global::Android.Runtime.Register ("STYLE")]
			public const string Style = "style";

			[global::Android.Runtime.Register ("STYLE_INBOX")]
			public const string StyleInbox = "inbox";

			[global::Android.Runtime.Register ("STYLE_PICTURE")]
			public const string StylePicture = "picture";

			[global::Android.Runtime.Register ("STYLE_TEXT")]
			public const string StyleText = "text";

			[global::Android.Runtime.Register ("SUBSCRIBE")]
			public const string Subscribe = "subscribe";

			[global::Android.Runtime.Register ("SUMMARY_TEXT")]
			public const string SummaryText = "summaryText";

			[global::Android.Runtime.Register ("TITLE")]
			public const string Title = "title";

			[global::Android.Runtime.Register ("TOPICS")]
			public const string Topics = "topics";

			[global::Android.Runtime.Register ("TWILIO_BODY")]
			public const string TwilioBody = "twi_body";

			[global::Android.Runtime.Register ("TWILIO_SOUND")]
			public const string TwilioSound = "twi_sound";

			[global::Android.Runtime.Register ("TWILIO_TITLE")]
			public const string TwilioTitle = "twi_title";

			[global::Android.Runtime.Register ("UA_PREFIX")]
			public const string UaPrefix = "com.urbanairship.push";

			[global::Android.Runtime.Register ("UNREGISTER")]
			public const string Unregister = "unregister";

			[global::Android.Runtime.Register ("UNSUBSCRIBE")]
			public const string Unsubscribe = "unsubscribe";

			[global::Android.Runtime.Register ("VIBRATE")]
			public const string Vibrate = "vibrate";

			[global::Android.Runtime.Register ("VIBRATION_PATTERN")]
			public const string VibrationPattern = "vibrationPattern";

			[global::Android.Runtime.Register ("VISIBILITY")]
			public const string Visibility = "visibility";
		}
	}
}
