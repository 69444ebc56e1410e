using System;
using Android.Runtime;

namespace Com.Brinora.Starlib.Adapters.Push
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']"
	[global::Android.Runtime.Register ("com/brinora/starlib/adapters/push/PushConstants", DoNotGenerateAcw=true)]
	public abstract class PushConstants : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='ACTIONS']"
		[Register ("ACTIONS")]
		public const string Actions = "actions";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='ACTION_CALLBACK']"
		[Register ("ACTION_CALLBACK")]
		public const string ActionCallback = "actionCallback";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='ADDITIONAL_DATA']"
		[Register ("ADDITIONAL_DATA")]
		public const string AdditionalData = "additionalData";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='ALERT']"
		[Register ("ALERT")]
		public const string Alert = "alert";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='ANDROID']"
		[Register ("ANDROID")]
		public const string Android = "android";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='BADGE']"
		[Register ("BADGE")]
		public const string Badge = "badge";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='BODY']"
		[Register ("BODY")]
		public const string Body = "body";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='CALLBACK']"
		[Register ("CALLBACK")]
		public const string Callback = "callback";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='CLEAR_ALL_NOTIFICATIONS']"
		[Register ("CLEAR_ALL_NOTIFICATIONS")]
		public const string ClearAllNotifications = "clearAllNotifications";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='CLEAR_BADGE']"
		[Register ("CLEAR_BADGE")]
		public const string ClearBadge = "clearBadge";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='CLEAR_NOTIFICATIONS']"
		[Register ("CLEAR_NOTIFICATIONS")]
		public const string ClearNotifications = "clearNotifications";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='COLDSTART']"
		[Register ("COLDSTART")]
		public const string Coldstart = "coldstart";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='COLLAPSE_KEY']"
		[Register ("COLLAPSE_KEY")]
		public const string CollapseKey = "collapse_key";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='COM_ADOBE_PHONEGAP_PUSH']"
		[Register ("COM_ADOBE_PHONEGAP_PUSH")]
		public const string ComAdobePhonegapPush = "com.adobe.phonegap.push";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='CONTENT_AVAILABLE']"
		[Register ("CONTENT_AVAILABLE")]
		public const string ContentAvailable = "content-available";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='COUNT']"
		[Register ("COUNT")]
		public const string Count = "count";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='DRAWABLE']"
		[Register ("DRAWABLE")]
		public const string Drawable = "drawable";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='EXIT']"
		[Register ("EXIT")]
		public const string Exit = "exit";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='FINISH']"
		[Register ("FINISH")]
		public const string Finish = "finish";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='FORCE_SHOW']"
		[Register ("FORCE_SHOW")]
		public const string ForceShow = "forceShow";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='FORCE_START']"
		[Register ("FORCE_START")]
		public const string ForceStart = "force-start";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='FOREGROUND']"
		[Register ("FOREGROUND")]
		public const string Foreground = "foreground";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='FROM']"
		[Register ("FROM")]
		public const string From = "from";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='GCM']"
		[Register ("GCM")]
		public const string Gcm = "GCM";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='GCM_N']"
		[Register ("GCM_N")]
		public const string GcmN = "gcm.n.";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='GCM_NOTIFICATION']"
		[Register ("GCM_NOTIFICATION")]
		public const string GcmNotification = "gcm.notification";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='GCM_NOTIFICATION_BODY']"
		[Register ("GCM_NOTIFICATION_BODY")]
		public const string GcmNotificationBody = "gcm.notification.body";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='HAS_PERMISSION']"
		[Register ("HAS_PERMISSION")]
		public const string HasPermission = "hasPermission";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='ICON']"
		[Register ("ICON")]
		public const string Icon = "icon";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='ICON_COLOR']"
		[Register ("ICON_COLOR")]
		public const string IconColor = "iconColor";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='IMAGE']"
		[Register ("IMAGE")]
		public const string Image = "image";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='INITIALIZE']"
		[Register ("INITIALIZE")]
		public const string Initialize = "init";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='INLINE_REPLY']"
		[Register ("INLINE_REPLY")]
		public const string InlineReply = "inlineReply";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='LED_COLOR']"
		[Register ("LED_COLOR")]
		public const string LedColor = "ledColor";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='LOC_DATA']"
		[Register ("LOC_DATA")]
		public const string LocData = "locData";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='LOC_KEY']"
		[Register ("LOC_KEY")]
		public const string LocKey = "locKey";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='MESSAGE']"
		[Register ("MESSAGE")]
		public const string Message = "message";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='MSGCNT']"
		[Register ("MSGCNT")]
		public const string Msgcnt = "msgcnt";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='NOT_ID']"
		[Register ("NOT_ID")]
		public const string NotId = "notId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='PARSE_COM_DATA']"
		[Register ("PARSE_COM_DATA")]
		public const string ParseComData = "data";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='PICTURE']"
		[Register ("PICTURE")]
		public const string Picture = "picture";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='PRIORITY']"
		[Register ("PRIORITY")]
		public const string Priority = "priority";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='PUSH_BUNDLE']"
		[Register ("PUSH_BUNDLE")]
		public const string PushBundle = "pushBundle";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='REGISTRATION_ID']"
		[Register ("REGISTRATION_ID")]
		public const string RegistrationId = "registrationId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='SENDER_ID']"
		[Register ("SENDER_ID")]
		public const string SenderId = "senderID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='SET_APPLICATION_ICON_BADGE_NUMBER']"
		[Register ("SET_APPLICATION_ICON_BADGE_NUMBER")]
		public const string SetApplicationIconBadgeNumber = "setApplicationIconBadgeNumber";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='SOUND']"
		[Register ("SOUND")]
		public const string Sound = "sound";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='SOUNDNAME']"
		[Register ("SOUNDNAME")]
		public const string Soundname = "soundname";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='SOUND_DEFAULT']"
		[Register ("SOUND_DEFAULT")]
		public const string SoundDefault = "default";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='SOUND_RINGTONE']"
		[Register ("SOUND_RINGTONE")]
		public const string SoundRingtone = "ringtone";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='START_IN_BACKGROUND']"
		[Register ("START_IN_BACKGROUND")]
		public const string StartInBackground = "cdvStartInBackground";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='STYLE']"
		[Register ("STYLE")]
		public const string Style = "style";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='STYLE_INBOX']"
		[Register ("STYLE_INBOX")]
		public const string StyleInbox = "inbox";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='STYLE_PICTURE']"
		[Register ("STYLE_PICTURE")]
		public const string StylePicture = "picture";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='STYLE_TEXT']"
		[Register ("STYLE_TEXT")]
		public const string StyleText = "text";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='SUBSCRIBE']"
		[Register ("SUBSCRIBE")]
		public const string Subscribe = "subscribe";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='SUMMARY_TEXT']"
		[Register ("SUMMARY_TEXT")]
		public const string SummaryText = "summaryText";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='TITLE']"
		[Register ("TITLE")]
		public const string Title = "title";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='TOPICS']"
		[Register ("TOPICS")]
		public const string Topics = "topics";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='TWILIO_BODY']"
		[Register ("TWILIO_BODY")]
		public const string TwilioBody = "twi_body";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='TWILIO_SOUND']"
		[Register ("TWILIO_SOUND")]
		public const string TwilioSound = "twi_sound";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='TWILIO_TITLE']"
		[Register ("TWILIO_TITLE")]
		public const string TwilioTitle = "twi_title";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='UA_PREFIX']"
		[Register ("UA_PREFIX")]
		public const string UaPrefix = "com.urbanairship.push";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='UNREGISTER']"
		[Register ("UNREGISTER")]
		public const string Unregister = "unregister";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='UNSUBSCRIBE']"
		[Register ("UNSUBSCRIBE")]
		public const string Unsubscribe = "unsubscribe";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='VIBRATE']"
		[Register ("VIBRATE")]
		public const string Vibrate = "vibrate";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='VIBRATION_PATTERN']"
		[Register ("VIBRATION_PATTERN")]
		public const string VibrationPattern = "vibrationPattern";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brinora.starlib.adapters.push']/class[@name='PushConstants']/field[@name='VISIBILITY']"
		[Register ("VISIBILITY")]
		public const string Visibility = "visibility";

		/// <summary>
		/// Internal, so only this assembly can derive from the type. The class is abstract and has
		/// no instance members, so it is never used as an object. Callers should read the constants
		/// only.
		/// </summary>
		internal PushConstants ()
		{
		}
	}
}
