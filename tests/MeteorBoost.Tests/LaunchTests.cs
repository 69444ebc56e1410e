/*
 * Launching the app must bring the starlib MainActivity to the front with the WebView "wv"
 * visible, with no plain android.app.Activity left beneath it. The assembly attribute runs all
 * test classes one at a time, since they share one host.
 */
using System.Linq;
using AndroidHost;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace MeteorBoost.Tests {

	public class LaunchTests {

		[Fact]
		public void LauncherOpensTheStoreScreenAndLeavesTheStack ()
		{
			Host.Launch (typeof (Meteor_Boost.MainActivity).Assembly);

			var screen = Host.Screen ().Split ('\n');
			Assert.Equal ("front: com.brinora.starlib.MainActivity", screen [0]);
			Assert.DoesNotContain ("android.app.Activity", screen [1]);
			Assert.Contains (screen, l => l.Trim ().StartsWith ("WebView id=wv visible"));
		}
	}
}
