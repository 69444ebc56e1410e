/*
 * Checks the bridge between the web page and native code. Page calls are routed by adapter name
 * and answered with starlib.callback lines, and native events are pushed into the page as script.
 */
using AndroidHost;
using Com.Brinora.Starlib.Adapters.Mymo;
using Xunit;

namespace MeteorBoost.Tests {

	public class BridgeTests {

		public BridgeTests ()
		{
			Host.Launch (typeof (Meteor_Boost.MainActivity).Assembly);
		}

		[Fact]
		public void PageCallsReachTheScreenAndItsAnswersReachThePage ()
		{
			Assert.Contains ("url=file:///android_asset/index.html", Host.Screen ());

			// The answer carries a generated "host<N>" callback id and ends with false.
			var answer = Host.Js ("nosuch", "x", "[]");
			Assert.Matches (@"(?m)^starlib\.callback\(""host\d+"", ""ERROR"", ""Unknown adapter: nosuch"", false\);$", answer);

			// An unknown adapter with malformed arguments reports "Bad arguments", so arguments
			// are parsed before the adapter is looked up.
			answer = Host.Js ("nosuch", "x", "[oops");
			Assert.Contains (@"""ERROR"", ""Bad arguments: ", answer);
		}

		[Fact]
		public void DelegateFiresEventsIntoThePage ()
		{
			// The front activity itself serves as the delegate, and its Activity property returns
			// that same activity.
			var screen = Host.Front<IPluginAdapterDelegate> ();

			screen.FireEvent ("document", "resume", "{\"a\":1}");

			Assert.Contains ("script: starlib.fireEvent(\"document\", \"resume\", {\"a\":1});", Host.Screen ());
			Assert.Same (screen.Activity, Host.Front<global::Android.App.Activity> ());
		}
	}
}
