/*
 * Binds an existing Java push-handling activity to managed code so C# can create it, call its
 * onCreate and override that method. The default constructor builds the Java peer. The
 * Java-to-managed callback routes onCreate calls back into the managed OnCreate. OnCreate either
 * dispatches virtually or calls the Java base implementation directly, depending on whether the
 * instance is a managed subclass. The cached class reference, method IDs and delegate are static
 * and shared across all instances. A nested constants class mirrors the string keys exposed by the
 * Java type.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Org.Json;
using Object = Java.Lang.Object;

namespace Com.Brinora.Starlib.Adapters.Push
{
   /// <summary>
   /// DoNotGenerateAcw tells the build not to generate a Java stub for this type, so every call
   /// binds to the already-existing Java class named here.
   /// </summary>
   [Register("com/brinora/starlib/adapters/push/PushHandlerActivity", DoNotGenerateAcw = true)]
   public class PushHandlerActivity : Activity
    {
        /// <summary>
        /// Cache filled by JNIEnv.FindClass on first use of class_ref and reused afterwards, so the
        /// class lookup by name happens once.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Cached JNI method ID for the no-argument Java constructor. It stays zero until the first
        /// direct (non-subclass) construction.
        /// </summary>
        static IntPtr id_ctor;

        /// <summary>
        /// Holds the wrapped onCreate callback delegate so it is created once and stays referenced
        /// while Java may still call it.
        /// </summary>
        static Delegate cb_onCreate_Landroid_os_Bundle_;

        static IntPtr id_onCreate_Landroid_os_Bundle_;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/brinora/starlib/adapters/push/PushHandlerActivity", ref java_class_handle); }
        }

        /// <summary>
        /// The runtime compares ThresholdClass and ThresholdType with the instance's real type to
        /// tell whether a call comes from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(PushHandlerActivity); }
        }

        /// <summary>
        /// Used by the runtime when it wraps an already existing Java object, for example the
        /// activity instance passed into n_OnCreate_Landroid_os_Bundle_.
        /// </summary>
        protected PushHandlerActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public PushHandlerActivity()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java side already created this object and bound it, so
            // building a second Java instance would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java peer must be the subclass's own generated Java
            // type, so that Java calls reach the subclass's overrides instead of this base type.
            if (GetType() != typeof(PushHandlerActivity))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // Fills the constructor ID lazily; later constructions reuse it.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");

            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Named in the Register attribute on OnCreate; the runtime calls this method to get the
        /// native entry point for Java's onCreate.
        /// </summary>
        static Delegate GetOnCreate_Landroid_os_Bundle_Handler()
        {
            if (cb_onCreate_Landroid_os_Bundle_ == null)
                cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnCreate_Landroid_os_Bundle_));
            return cb_onCreate_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Entry point Java invokes for onCreate. It looks up or creates the managed wrapper for
        /// the Java object and the bundle, then dispatches to the virtual OnCreate so that subclass
        /// overrides run. DoNotTransfer leaves ownership of both references with the caller.
        /// </summary>
        static void n_OnCreate_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var activity = Object.GetObject<PushHandlerActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var bundle = Object.GetObject<Bundle>(native_p0, JniHandleOwnership.DoNotTransfer);
            activity.OnCreate(bundle);
        }

        [Register("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
        public virtual void OnCreate(Bundle p0)
        {
            if (id_onCreate_Landroid_os_Bundle_ == IntPtr.Zero)
                id_onCreate_Landroid_os_Bundle_ = JNIEnv.GetMethodID(class_ref, "onCreate", "(Landroid/os/Bundle;)V");

            // The bundle becomes the single JNI argument; a null bundle is passed through as a
            // null Java reference.
            var parameters = new JValue[] { new JValue(p0) };

            // On an exact PushHandlerActivity, a normal virtual Java call is enough, since no
            // managed override exists to loop back into.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_onCreate_Landroid_os_Bundle_, parameters);
                return;
            }

            // A subclass reaching here is calling base.OnCreate. A virtual call would go back
            // through Java into the managed override and recurse endlessly, so the call is
            // nonvirtual and pinned to the Java class's own implementation.
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCreate", "(Landroid/os/Bundle;)V"), parameters);
        }

        /// <summary>
        /// Managed copies of the Java class's string constants. Each Register name is the Java
        /// field name, and each value is the key text. Two names can share one value: Picture and
        /// StylePicture are both "picture", so a lookup keyed by value cannot tell them apart.
        /// </summary>
        public static class InterfaceConsts
        {
        [Register ("ACTIONS")]
       public const string Actions = "actions";

        [Register ("ACTION_CALLBACK")]
       public const string ActionCallback = "actionCallback";

        [Register ("ADDITIONAL_DATA")]
       public const string AdditionalData = "additionalData";

        [Register ("ALERT")]
       public const string Alert = "alert";

        [Register ("ANDROID")]
       public const string Android = "android";

        [Register ("BADGE")]
       public const string Badge = "badge";

        [Register ("BODY")]
       public const string Body = "body";

        [Register ("CALLBACK")]
       public const string Callback = "callback";

        [Register ("CLEAR_ALL_NOTIFICATIONS")]
       public const string ClearAllNotifications = "clearAllNotifications";

        [Register ("CLEAR_BADGE")]
       public const string ClearBadge = "clearBadge";

        [Register ("CLEAR_NOTIFICATIONS")]
       public const string ClearNotifications = "clearNotifications";

        [Register ("COLDSTART")]
       public const string Coldstart = "coldstart";

        [Register ("COLLAPSE_KEY")]
       public const string CollapseKey = "collapse_key";

        [Register ("COM_ADOBE_PHONEGAP_PUSH")]
       public const string ComAdobePhonegapPush = "com.adobe.phonegap.push";

        [Register ("CONTENT_AVAILABLE")]
       public const string ContentAvailable = "content-available";

        [Register ("COUNT")]
       public const string Count = "count";

        [Register ("DRAWABLE")]
       public const string Drawable = "drawable";

        [Register ("EXIT")]
       public const string Exit = "exit";

        [Register ("FINISH")]
       public const string Finish = "finish";

        [Register ("FORCE_SHOW")]
       public const string ForceShow = "forceShow";

        [Register ("FORCE_START")]
       public const string ForceStart = "force-start";

        [Register ("FOREGROUND")]
       public const string Foreground = "foreground";

        [Register ("FROM")]
       public const string From = "from";

        [Register ("GCM")]
       public const string Gcm = "GCM";

        /// <summary>
        /// Ends with a dot, so this value works as a key prefix rather than a full key.
        /// </summary>
        [Register ("GCM_N")]
       public const string GcmN = "gcm.n.";

        [Register ("GCM_NOTIFICATION")]
       public const string GcmNotification = "gcm.notification";

        [Register ("GCM_NOTIFICATION_BODY")]
       public const string GcmNotificationBody = "gcm.notification.body";

        [Register ("HAS_PERMISSION")]
       public const string HasPermission = "hasPermission";

        [Register ("ICON")]
       public const string Icon = "icon";

        [Register ("ICON_COLOR")]
       public const string IconColor = "iconColor";

        [Register ("IMAGE")]
       public const string Image = "image";

        /// <summary>
        /// The value is "init", not the field name, so compare by value rather than by name.
        /// </summary>
        [Register ("INITIALIZE")]
       public const string Initialize = "init";

        [Register ("INLINE_REPLY")]
       public const string InlineReply = "inlineReply";

        [Register ("LED_COLOR")]
       public const string LedColor = "ledColor";

        [Register ("LOC_DATA")]
       public const string LocData = "locData";

        [Register ("LOC_KEY")]
       public const string LocKey = "locKey";

        [Register ("MESSAGE")]
       public const string Message = "message";

        [Register ("MSGCNT")]
       public const string Msgcnt = "msgcnt";

        [Register ("NOT_ID")]
       public const string NotId = "notId";

        /// <summary>
        /// Maps to the plain key "data" despite the field name.
        /// </summary>
        [Register ("PARSE_COM_DATA")]
       public const string ParseComData = "data";

        [Register ("PICTURE")]
       public const string Picture = "picture";

        [Register ("PRIORITY")]
       public const string Priority = "priority";

        [Register ("PUSH_BUNDLE")]
       public const string PushBundle = "pushBundle";

        [Register ("REGISTRATION_ID")]
       public const string RegistrationId = "registrationId";

        [Register ("SENDER_ID")]
       public const string SenderId = "senderID";

        [Register ("SET_APPLICATION_ICON_BADGE_NUMBER")]
       public const string SetApplicationIconBadgeNumber = "setApplicationIconBadgeNumber";

        [Register ("SOUND")]
       public const string Sound = "sound";

        [Register ("SOUNDNAME")]
       public const string Soundname = "soundname";

        /// <summary>
        /// "default" is the key value used for the default sound; the field name itself does not
        /// appear in the data.
        /// </summary>
        [Register ("SOUND_DEFAULT")]
       public const string SoundDefault = "default";

        [Register ("SOUND_RINGTONE")]
       public const string SoundRingtone = "ringtone";

        /// <summary>
        /// The value differs from the field name and carries its own prefix, so it must be used
        /// exactly as written.
        /// </summary>
        [Register ("START_IN_BACKGROUND")]
       public const string StartInBackground = "cdvStartInBackground";

        [Register ("STYLE")]
       public const string Style = "style";

        [Register ("STYLE_INBOX")]
       public const string StyleInbox = "inbox";

        [Register ("STYLE_PICTURE")]
       public const string StylePicture = "picture";

        [Register ("STYLE_TEXT")]
       public const string StyleText = "text";

        [Register ("SUBSCRIBE")]
       public const string Subscribe = "subscribe";

        [Register ("SUMMARY_TEXT")]
       public const string SummaryText = "summaryText";

        [Register ("TITLE")]
       public const string Title = "title";

        [Register ("TOPICS")]
       public const string Topics = "topics";

        [Register ("TWILIO_BODY")]
       public const string TwilioBody = "twi_body";

        [Register ("TWILIO_SOUND")]
       public const string TwilioSound = "twi_sound";

        [Register ("TWILIO_TITLE")]
       public const string TwilioTitle = "twi_title";

        /// <summary>
        /// A dotted prefix string, like ComAdobePhonegapPush, rather than a single short key.
        /// </summary>
        [Register ("UA_PREFIX")]
       public const string UaPrefix = "com.urbanairship.push";

        [Register ("UNREGISTER")]
       public const string Unregister = "unregister";

        [Register ("UNSUBSCRIBE")]
       public const string Unsubscribe = "unsubscribe";

        [Register ("VIBRATE")]
       public const string Vibrate = "vibrate";

        [Register ("VIBRATION_PATTERN")]
       public const string VibrationPattern = "vibrationPattern";

        [Register ("VISIBILITY")]
       public const string Visibility = "visibility";
        }
    }
}
