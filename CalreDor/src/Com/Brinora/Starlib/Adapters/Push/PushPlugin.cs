/*
 * Wraps a Java push plugin class through JNI so managed code can create it with a MainActivity,
 * call its instance execute method and its static helpers, and let Java call back into a managed
 * override of Execute. Each Java method ID is looked up on first use and kept in a static field.
 * class_ref resolves the Java class and caches it in java_class_handle. Calls from Java arrive
 * through the delegate that the execute handler returns; it wraps n_Execute, which turns the raw
 * JNI handles into managed objects and calls the virtual Execute. InterfaceConsts mirrors the Java
 * class's string constants so managed code can use the same keys.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Lang;
using Org.Json;
using System;

namespace Com.Brinora.Starlib.Adapters.Push
{
    /// <summary>
    /// DoNotGenerateAcw = true stops the toolchain from emitting a Java wrapper for this type, so
    /// the existing Java class named in the path is bound directly and must exist at run time.
    /// </summary>
    [Register("com/brinora/starlib/adapters/push/PushPlugin", DoNotGenerateAcw = true)]
    public class PushPlugin : Java.Lang.Object
    {
        /// <summary>
        /// Mirrors the Java LOG_TAG constant, so the Java side and the managed side log under the
        /// same tag.
        /// </summary>
        [Register("LOG_TAG")]
        public const string LogTag = "PushPlugin";

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether the
        /// new wrapper takes over the JNI reference or only borrows it.
        /// </summary>
        protected PushPlugin(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base constructor gets IntPtr.Zero, so no Java object exists yet; the body creates
        /// one and passes p0 as the constructor argument.
        /// </summary>
        [Register(".ctor", "(Lcom/brinora/starlib/MainActivity;)V", "")]
        public unsafe PushPlugin(MainActivity p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when this managed object is being attached to a Java instance
            // that already exists; creating another Java object here would leave the wrapper
            // pointing at the wrong one.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // The argument array lives on the stack and is valid only for the JNI calls in this
            // constructor.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);

            // For a managed subclass, the Java object is created from the subclass's own type, so
            // Java-side overrides of that type take effect; StartCreateInstance allocates the
            // object and FinishCreateInstance runs the constructor.
            if (GetType() != typeof(PushPlugin))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lcom/brinora/starlib/MainActivity;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lcom/brinora/starlib/MainActivity;)V", args);
                return;
            }

            // The constructor method ID is resolved once and reused on every later construction.
            if (id_ctor_Lcom_brinora_starlib_MainActivity_ == IntPtr.Zero)
            {
                id_ctor_Lcom_brinora_starlib_MainActivity_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/brinora/starlib/MainActivity;)V");
            }
            // TransferLocalRef hands the local reference returned by StartCreateInstance to the
            // wrapper, which takes over its lifetime.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_brinora_starlib_MainActivity_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_brinora_starlib_MainActivity_, args);
        }

        /// <summary>
        /// Each read calls the Java static isActive again, so the value always reflects the current
        /// Java state; only the method ID is cached.
        /// </summary>
        public static bool IsActive
        {
            [Register("isActive", "()Z", "GetIsActiveHandler")]
            get
            {
                if (id_isActive == IntPtr.Zero)
                {
                    id_isActive = JNIEnv.GetStaticMethodID(class_ref, "isActive", "()Z");
                }
                return JNIEnv.CallStaticBooleanMethod(class_ref, id_isActive);
            }
        }

        /// <summary>
        /// Works like IsActive: a fresh static call on every read, with only the method ID cached.
        /// </summary>
        public static bool IsInForeground
        {
            [Register("isInForeground", "()Z", "GetIsInForegroundHandler")]
            get
            {
                if (id_isInForeground == IntPtr.Zero)
                {
                    id_isInForeground = JNIEnv.GetStaticMethodID(class_ref, "isInForeground", "()Z");
                }
                return JNIEnv.CallStaticBooleanMethod(class_ref, id_isInForeground);
            }
        }

        /// <summary>
        /// If the runtime type is exactly PushPlugin, the call is virtual. Otherwise it is
        /// non-virtual against PushPlugin's Java class. So when a subclass overrides Execute and
        /// calls base.Execute, the call reaches PushPlugin's Java execute instead of going back
        /// through the Java override into the managed override and recursing without end.
        /// </summary>
        [Register("execute", "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/brinora/starlib/adapters/JSAdapter;)Z", "GetExecute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_Handler")]
        public unsafe virtual bool Execute(string p0, global::Org.Json.JSONArray p1, JSAdapter p2)
        {
            if (id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_ == IntPtr.Zero)
            {
                id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_ = JNIEnv.GetMethodID(class_ref, "execute", "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/brinora/starlib/adapters/JSAdapter;)Z");
            }

            // NewString makes a JNI local reference to a new Java string; the finally block frees
            // it even when the Java call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* args = stackalloc JValue[3];
                args[0] = new JValue(native_p0);
                args[1] = new JValue(p1);
                args[2] = new JValue(p2);
                if (GetType() == ThresholdType)
                {
                    return JNIEnv.CallBooleanMethod(Handle, id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_, args);
                }
                // Unlike the virtual path, this looks up the method ID on ThresholdClass on every
                // call instead of using the cached field.
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "execute", "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/brinora/starlib/adapters/JSAdapter;)Z"), args);
            }
            finally
            {
                // Deleting the local reference right away keeps repeated calls from filling the
                // JNI local reference table.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Passing java_class_handle by ref lets FindClass store the class reference on the first
        /// access and return the stored value after that.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/brinora/starlib/adapters/push/PushPlugin", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base object which Java class and managed type
        /// this binding stands for; Execute compares against them to pick between virtual and
        /// non-virtual dispatch.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return typeof(PushPlugin);
            }
        }

        /// <summary>
        /// Named as the connector in Execute's Register attribute, so the runtime calls it when
        /// Java needs a native implementation of execute. The delegate is created once and kept in
        /// a static field, which keeps it referenced for as long as Java can call it.
        /// </summary>
        private static System.Delegate GetExecute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_Handler()
        {
            if (cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_ == null)
            {
                cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_Execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_));
            }
            return cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_;
        }

        /// <summary>
        /// The JNI handles are borrowed (DoNotTransfer), so nothing is deleted here. GetObject
        /// finds or creates the managed peer for native__this, and the virtual Execute call then
        /// reaches any managed override.
        /// </summary>
        private static bool n_Execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            PushPlugin plugin = Java.Lang.Object.GetObject<PushPlugin>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string action = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            JSONArray args = Java.Lang.Object.GetObject<JSONArray>(native_p1, JniHandleOwnership.DoNotTransfer);
            JSAdapter adapter = Java.Lang.Object.GetObject<JSAdapter>(native_p2, JniHandleOwnership.DoNotTransfer);
            return plugin.Execute(action, args, adapter);
        }

        /// <summary>
        /// Static call that passes the message as a new Java string; the local reference is freed
        /// in the finally block.
        /// </summary>
        [Register("sendError", "(Ljava/lang/String;)V", "")]
        public static unsafe void SendError(string p0)
        {
            if (id_sendError_Ljava_lang_String_ == IntPtr.Zero)
            {
                id_sendError_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "sendError", "(Ljava/lang/String;)V");
            }

            // Same string marshalling as Execute: a local reference that is deleted after the
            // call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(native_p0);
                JNIEnv.CallStaticVoidMethod(class_ref, id_sendError_Ljava_lang_String_, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// The JSONObject already has a Java handle, so JValue passes it directly and, unlike the
        /// string methods, there is no local reference to free afterwards.
        /// </summary>
        [Register("sendEvent", "(Lorg/json/JSONObject;)V", "")]
        public static unsafe void SendEvent(global::Org.Json.JSONObject p0)
        {
            if (id_sendEvent_Lorg_json_JSONObject_ == IntPtr.Zero)
            {
                id_sendEvent_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID(class_ref, "sendEvent", "(Lorg/json/JSONObject;)V");
            }

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_sendEvent_Lorg_json_JSONObject_, args);
        }

        /// <summary>
        /// The Bundle is passed by its existing Java handle; the pattern is the same as SendEvent.
        /// </summary>
        [Register("sendExtras", "(Landroid/os/Bundle;)V", "")]
        public static unsafe void SendExtras(global::Android.OS.Bundle p0)
        {
            if (id_sendExtras_Landroid_os_Bundle_ == IntPtr.Zero)
            {
                id_sendExtras_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID(class_ref, "sendExtras", "(Landroid/os/Bundle;)V");
            }

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_sendExtras_Landroid_os_Bundle_, args);
        }

        /// <summary>
        /// Takes two arguments, the Context handle and the badge count as a Java int, in the order
        /// the signature "(Landroid/content/Context;I)V" needs.
        /// </summary>
        [Register("setApplicationIconBadgeNumber", "(Landroid/content/Context;I)V", "")]
        public static unsafe void SetApplicationIconBadgeNumber(Context p0, int p1)
        {
            if (id_setApplicationIconBadgeNumber_Landroid_content_Context_I == IntPtr.Zero)
            {
                id_setApplicationIconBadgeNumber_Landroid_content_Context_I = JNIEnv.GetStaticMethodID(class_ref, "setApplicationIconBadgeNumber", "(Landroid/content/Context;I)V");
            }

            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            JNIEnv.CallStaticVoidMethod(class_ref, id_setApplicationIconBadgeNumber_Landroid_content_Context_I, args);
        }

        /// <summary>
        /// Protected, so only PushPlugin and its subclasses can set the registration ID on the Java
        /// side; the string is marshalled and freed like SendError's.
        /// </summary>
        [Register("setRegistrationID", "(Ljava/lang/String;)V", "")]
        protected static unsafe void SetRegistrationID(string p0)
        {
            if (id_setRegistrationID_Ljava_lang_String_ == IntPtr.Zero)
            {
                id_setRegistrationID_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "setRegistrationID", "(Ljava/lang/String;)V");
            }

            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(native_p0);
                JNIEnv.CallStaticVoidMethod(class_ref, id_setRegistrationID_Ljava_lang_String_, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Zero until class_ref is first read; after that it holds the Java class reference that
        /// FindClass returns.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Each id_ field is zero until its method is first called, then holds the resolved JNI
        /// method ID for the rest of the process.
        /// </summary>
        private static IntPtr id_ctor_Lcom_brinora_starlib_MainActivity_;
        private static IntPtr id_isActive;
        private static IntPtr id_isInForeground;
        /// <summary>
        /// Holds the delegate that the execute handler gives to Java; it stays null until Java
        /// first asks for the native method.
        /// </summary>
        static System.Delegate cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_;
        /// <summary>
        /// Used only on the virtual path of Execute; the non-virtual path resolves its own ID on
        /// each call.
        /// </summary>
        private static IntPtr id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_brinora_starlib_adapters_JSAdapter_;
        private static IntPtr id_sendError_Ljava_lang_String_;
        private static IntPtr id_sendEvent_Lorg_json_JSONObject_;
        private static IntPtr id_sendExtras_Landroid_os_Bundle_;
        private static IntPtr id_setApplicationIconBadgeNumber_Landroid_content_Context_I;
        private static IntPtr id_setRegistrationID_Ljava_lang_String_;

        #region Nested Classes
        /// <summary>
        /// String keys mirrored from the Java class; each Register attribute names the Java field
        /// that the constant matches. The values must match the Java strings exactly, including
        /// case and separators.
        /// </summary>
        public static class InterfaceConsts
        {

            [Register("ACTIONS")]
            public const string Actions = "actions";

            [Register("ACTION_CALLBACK")]
            public const string ActionCallback = "actionCallback";

            [Register("ADDITIONAL_DATA")]
            public const string AdditionalData = "additionalData";

            [Register("ALERT")]
            public const string Alert = "alert";

            [Register("ANDROID")]
            public const string Android = "android";

            [Register("BADGE")]
            public const string Badge = "badge";

            [Register("BODY")]
            public const string Body = "body";

            [Register("CALLBACK")]
            public const string Callback = "callback";

            [Register("CLEAR_ALL_NOTIFICATIONS")]
            public const string ClearAllNotifications = "clearAllNotifications";

            [Register("CLEAR_BADGE")]
            public const string ClearBadge = "clearBadge";

            [Register("CLEAR_NOTIFICATIONS")]
            public const string ClearNotifications = "clearNotifications";

            /// <summary>
            /// The key is all lowercase "coldstart", not camel case like most of the other keys.
            /// </summary>
            [Register("COLDSTART")]
            public const string Coldstart = "coldstart";

            /// <summary>
            /// This key uses an underscore, while ContentAvailable and ForceStart use hyphens; the
            /// keys are compared as exact strings.
            /// </summary>
            [Register("COLLAPSE_KEY")]
            public const string CollapseKey = "collapse_key";

            [Register("COM_ADOBE_PHONEGAP_PUSH")]
            public const string ComAdobePhonegapPush = "com.adobe.phonegap.push";

            [Register("CONTENT_AVAILABLE")]
            public const string ContentAvailable = "content-available";

            [Register("COUNT")]
            public const string Count = "count";

            [Register("DRAWABLE")]
            public const string Drawable = "drawable";

            [Register("EXIT")]
            public const string Exit = "exit";

            [Register("FINISH")]
            public const string Finish = "finish";

            [Register("FORCE_SHOW")]
            public const string ForceShow = "forceShow";

            [Register("FORCE_START")]
            public const string ForceStart = "force-start";

            [Register("FOREGROUND")]
            public const string Foreground = "foreground";

            [Register("FROM")]
            public const string From = "from";

            /// <summary>
            /// Unlike the other values, this one is upper case.
            /// </summary>
            [Register("GCM")]
            public const string Gcm = "GCM";

            /// <summary>
            /// Ends with a dot and is a prefix, not a whole key, unlike GcmNotification and
            /// GcmNotificationBody.
            /// </summary>
            [Register("GCM_N")]
            public const string GcmN = "gcm.n.";

            [Register("GCM_NOTIFICATION")]
            public const string GcmNotification = "gcm.notification";

            [Register("GCM_NOTIFICATION_BODY")]
            public const string GcmNotificationBody = "gcm.notification.body";

            [Register("HAS_PERMISSION")]
            public const string HasPermission = "hasPermission";

            [Register("ICON")]
            public const string Icon = "icon";

            [Register("ICON_COLOR")]
            public const string IconColor = "iconColor";

            [Register("IMAGE")]
            public const string Image = "image";

            /// <summary>
            /// The value is "init", which is not derived from the INITIALIZE name.
            /// </summary>
            [Register("INITIALIZE")]
            public const string Initialize = "init";

            [Register("INLINE_REPLY")]
            public const string InlineReply = "inlineReply";

            [Register("LED_COLOR")]
            public const string LedColor = "ledColor";

            [Register("LOC_DATA")]
            public const string LocData = "locData";

            [Register("LOC_KEY")]
            public const string LocKey = "locKey";

            [Register("MESSAGE")]
            public const string Message = "message";

            [Register("MSGCNT")]
            public const string Msgcnt = "msgcnt";

            [Register("NOT_ID")]
            public const string NotId = "notId";

            /// <summary>
            /// The Java field PARSE_COM_DATA holds only "data", so any lookup by this constant uses
            /// the plain "data" key.
            /// </summary>
            [Register("PARSE_COM_DATA")]
            public const string ParseComData = "data";

            /// <summary>
            /// Picture and StylePicture both hold "picture", so a value alone cannot tell which of
            /// the two constants a caller used.
            /// </summary>
            [Register("PICTURE")]
            public const string Picture = "picture";

            [Register("PRIORITY")]
            public const string Priority = "priority";

            [Register("PUSH_BUNDLE")]
            public const string PushBundle = "pushBundle";

            [Register("REGISTRATION_ID")]
            public const string RegistrationId = "registrationId";

            [Register("SENDER_ID")]
            public const string SenderId = "senderID";

            [Register("SET_APPLICATION_ICON_BADGE_NUMBER")]
            public const string SetApplicationIconBadgeNumber = "setApplicationIconBadgeNumber";

            [Register("SOUND")]
            public const string Sound = "sound";

            [Register("SOUNDNAME")]
            public const string Soundname = "soundname";

            /// <summary>
            /// SoundDefault and SoundRingtone are values that go with the Sound or Soundname keys,
            /// not keys of their own.
            /// </summary>
            [Register("SOUND_DEFAULT")]
            public const string SoundDefault = "default";

            [Register("SOUND_RINGTONE")]
            public const string SoundRingtone = "ringtone";

            /// <summary>
            /// The value "cdvStartInBackground" has a prefix that the constant's name does not
            /// show.
            /// </summary>
            [Register("START_IN_BACKGROUND")]
            public const string StartInBackground = "cdvStartInBackground";

            [Register("STYLE")]
            public const string Style = "style";

            [Register("STYLE_INBOX")]
            public const string StyleInbox = "inbox";

            [Register("STYLE_PICTURE")]
            public const string StylePicture = "picture";

            [Register("STYLE_TEXT")]
            public const string StyleText = "text";

            [Register("SUBSCRIBE")]
            public const string Subscribe = "subscribe";

            [Register("SUMMARY_TEXT")]
            public const string SummaryText = "summaryText";

            [Register("TITLE")]
            public const string Title = "title";

            [Register("TOPICS")]
            public const string Topics = "topics";

            /// <summary>
            /// The three Twilio constants share the "twi_" prefix and are separate keys from Body,
            /// Sound and Title.
            /// </summary>
            [Register("TWILIO_BODY")]
            public const string TwilioBody = "twi_body";

            [Register("TWILIO_SOUND")]
            public const string TwilioSound = "twi_sound";

            [Register("TWILIO_TITLE")]
            public const string TwilioTitle = "twi_title";

            /// <summary>
            /// Holds a package-style prefix, not a single key.
            /// </summary>
            [Register("UA_PREFIX")]
            public const string UaPrefix = "com.urbanairship.push";

            [Register("UNREGISTER")]
            public const string Unregister = "unregister";

            [Register("UNSUBSCRIBE")]
            public const string Unsubscribe = "unsubscribe";

            [Register("VIBRATE")]
            public const string Vibrate = "vibrate";

            /// <summary>
            /// The key is camel case, unlike Vibrate, which is a single lower-case word.
            /// </summary>
            [Register("VIBRATION_PATTERN")]
            public const string VibrationPattern = "vibrationPattern";

            [Register("VISIBILITY")]
            public const string Visibility = "visibility";
        }
        #endregion
    }
}
