/*
 * Exercises the push adapter through the page and the host. Init registers with FCM and a
 * UUID-shaped id. A message in the foreground goes straight to the page, while in the background
 * it becomes a notification that is delivered when tapped. A background action button delivers
 * without bringing the app forward. After the activity finishes, a tapped message waits for the
 * next init and arrives with coldstart true.
 */
using AndroidHost;
using Com.Brinora.Starlib.Adapters.Push;
using Xunit;

namespace MeteorBoost.Tests {

	public class PushTests {

		readonly Android.App.Activity screen;

		public PushTests ()
		{
			Host.Launch (typeof (Meteor_Boost.MainActivity).Assembly);
			screen = Host.Front<Android.App.Activity> ();
		}

		[Fact]
		public void InitRegistersAndTellsThePage ()
		{
			// The answer ends with true, unlike the one-off answers elsewhere that end with false.
			var answer = Host.Js ("push", "init", "[{\"android\": {\"topics\": [\"news\"]}}]");

			Assert.Matches ("(?m)^starlib\\.callback\\(\"host\\d+\", \"OK\", \\{\"registrationId\":\"[0-9a-f-]{36}\",\"registrationType\":\"FCM\"\\}, true\\);$", answer);
			Assert.True (PushPlugin.IsActive);
			// Init grants notification posting but no unrelated permission such as the camera.
			Assert.True (PermissionUtils.HasPermission (screen, "OP_POST_NOTIFICATION"));
			Assert.False (PermissionUtils.HasPermission (screen, "OP_CAMERA"));
		}

		[Fact]
		public void BadgeAndBadCallsAreAnswered ()
		{
			PushPlugin.SetApplicationIconBadgeNumber (screen, 5);
			Assert.Contains ("badge: 5", Host.Screen ());
			// Setting the badge to 0 from the page removes the badge shown for 5.
			Assert.Contains ("\"OK\", \"badge\", false);", Host.Js ("push", "setApplicationIconBadgeNumber", "[{\"badge\": 0}]"));
			Assert.DoesNotContain ("badge:", Host.Screen ());

			Assert.Contains ("\"ERROR\", \"Invalid action : nosuch\", false);", Host.Js ("push", "nosuch", "[]"));
			Assert.Contains ("\"ERROR\", \"Bad arguments for subscribe:", Host.Js ("push", "subscribe", "[]"));
		}

		[Fact]
		public void MessageInTheBackgroundBecomesANotificationWhoseTapBringsItToThePage ()
		{
			Host.Js ("push", "init", "[]");
			Host.Push ("{\"title\": \"Hi\", \"message\": \"in front\"}");
			Assert.Contains ("{\"title\":\"Hi\",\"message\":\"in front\",\"additionalData\":{\"foreground\":true,\"coldstart\":false}}", Host.Screen ());

			Host.Call ("home", "()V");
			Assert.False (PushPlugin.IsInForeground);
			// After "home" the app is in the background, so this push becomes notification 7 with
			// msgcnt 3 shown as count=3.
			Host.Push ("{\"title\": \"Sale\", \"message\": \"50% off\", \"notId\": \"7\", \"msgcnt\": \"3\"}");
			Assert.Contains ("notification 7: Sale / 50% off count=3", Host.Screen ());

			Assert.Equal ("tapped notification", Host.TapNotification (null));

			var shown = Host.Screen ();
			// The delivered payload renames msgcnt to count and moves notId into additionalData.
			// The tap also clears the notification and brings the app forward.
			Assert.Contains ("{\"title\":\"Sale\",\"message\":\"50% off\",\"count\":\"3\",\"additionalData\":{\"notId\":\"7\",\"foreground\":false,\"coldstart\":false}}", shown);
			Assert.DoesNotContain ("notification 7", shown);
			Assert.True (PushPlugin.IsInForeground);
		}

		[Fact]
		public void ActionButtonInTheBackgroundReachesThePageWithoutOpeningTheApp ()
		{
			Host.Js ("push", "init", "[]");
			Host.Call ("home", "()V");
			// The actions list is itself a JSON string inside the payload, hence the doubled
			// escaping.
			Host.Push ("{\"title\": \"Race\", \"message\": \"join?\", \"notId\": \"8\", \"actions\": \"[{\\\"title\\\": \\\"Later\\\", \\\"callback\\\": \\\"later\\\", \\\"foreground\\\": false}]\"}");

			Assert.Equal ("tapped notification action Later", Host.TapNotification ("Later"));

			var shown = Host.Screen ();
			Assert.Contains ("\"foreground\":false,\"coldstart\":false,\"actionCallback\":\"later\"}}", shown);
			Assert.Contains ("app: in the background", shown);
			Assert.False (PushPlugin.IsInForeground);
		}

		[Fact]
		public void TapAfterTheStoreScreenClosedReachesTheNextPageAsAColdStart ()
		{
			Host.Js ("push", "init", "[]");
			// Finishing the store screen deactivates the plugin, so the tapped message is held
			// until the next init.
			screen.Finish ();
			Assert.False (PushPlugin.IsActive);
			Host.Push ("{\"title\": \"Back\", \"message\": \"come back\", \"notId\": \"9\"}");
			Host.TapNotification (null);

			Assert.Contains ("{\"title\":\"Back\",\"message\":\"come back\",\"additionalData\":{\"notId\":\"9\",\"foreground\":false,\"coldstart\":true}}", Host.Js ("push", "init", "[]"));
		}
	}
}
