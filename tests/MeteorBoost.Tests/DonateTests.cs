/*
 * Drives the donate adapter end to end. Launch loads the catalogue from billing-catalogue.json and
 * writes the adapter's static PUBLIC_KEY through JNI. It then starts the app and waits for the
 * page's first updateInfo callback. Tests call actions through Host.Js, tap dialog views through
 * Host.Call("tap") and poll the screen text for the callbacks that follow. Dispose resets the key
 * to empty and stops the verification server, so static state from one test does not carry into
 * the next.
 */
using System;
using System.Linq;
using Android.Runtime;
using AndroidHost;
using Xunit;

namespace MeteorBoost.Tests {

	public class DonateTests : IDisposable {

		/// <summary>
		/// Class handles kept in static fields and passed by reference to FindClass, so they
		/// persist across test instances.
		/// </summary>
		static IntPtr adapterClass, verificationServer;

		static IntPtr Adapter => JNIEnv.FindClass ("com/brinora/starlib/adapters/donate/DonateAdapter", ref adapterClass);
		static IntPtr Server => JNIEnv.FindClass ("verification/VerificationServer", ref verificationServer);

		/// <summary>The app's setting for the store's public key (it ships empty).</summary>
		static void SetStoreKey (string key)
		{
			// The local string reference is deleted once the static field holds the value.
			IntPtr value = JNIEnv.NewString (key);
			JNIEnv.SetStaticField (Adapter, JNIEnv.GetStaticFieldID (Adapter, "PUBLIC_KEY", "Ljava/lang/String;"), value);
			JNIEnv.DeleteLocalRef (value);
		}

		/// <summary>Starts the verification server stand-in with the store's key; returns its address.</summary>
		static string StartServer (string storeKey) =>
			Host.CallStatic (Server, "start", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", storeKey, "{\"sb_pack_rf_2\": 550}");

		static void Launch (string storeKey)
		{
			Billing.SetCatalogue (System.IO.File.ReadAllText (System.IO.Path.Combine (AppContext.BaseDirectory, "billing-catalogue.json")));
			SetStoreKey (storeKey);
			Host.Launch (typeof (Meteor_Boost.MainActivity).Assembly);
			// Launch returns only after the page has received updateInfo, so tests start from a
			// loaded page.
			WaitForPage ("\"updateInfo\"");
		}

		public void Dispose ()
		{
			SetStoreKey ("");
			Host.CallStatic (Server, "stop", "()V");
		}

		static void WaitForPage (string text)
		{
			// The assert repeats the check, so a wait that ends without the text fails the test
			// with the screen contents.
			Billing.Until (() => Host.Screen ().Contains (text));
			Assert.Contains (text, Host.Screen ());
		}

		/// <summary>
		/// Counting updateInfo lines lets a test spot that a new one arrived after a given point.
		/// </summary>
		static int Infos () => Host.Screen ().Split ('\n').Count (l => l.Contains ("\"updateInfo\""));

		[Fact]
		public void StoreDialogShowsThePanelWithPricesAndCloses ()
		{
			Launch ("");

			// With these arguments the dialog shows 250 in diamondsNum, shows VIP prices and hides
			// the buy button and the turbo panel.
			Assert.Contains ("\"OK\", \"shown\", true);", Host.Js ("donate", "show", "[0, \"Diamonds\", \"premium\", true, 250, 0]"));

			var screen = Host.Screen ();
			Assert.Contains ("dialog: Diamonds", screen);
			Assert.Contains ("TextView id=diamondsNum visible text=\"250\"", screen);
			Assert.Contains ("TextView id=sb_pack_rf_1_vip_price visible text=\"$0.79\"", screen);
			Assert.Contains ("Button id=sb_pack_rf_1_but gone", screen);
			Assert.Contains ("LinearLayout id=turboPanel gone", screen);

			Assert.Equal ("tapped close", Host.Call ("tap", "(Ljava/lang/String;)Ljava/lang/String;", "close"));
			screen = Host.Screen ();
			Assert.DoesNotContain ("dialog:", screen);
			Assert.Contains ("\"OK\", \"closed\", false);", screen);
		}

		[Fact]
		public void UnpaidPurchaseFromTheDialogReachesThePageAsAnError ()
		{
			Launch ("");
			Host.Js ("donate", "show", "[0, \"Diamonds\", \"premium\", false, 250, 0]");

			// Nothing was marked paid, so the purchase is cancelled. The error reaches the page
			// while the dialog stays open.
			Assert.Equal ("tapped sb_pack_rf_2_but", Host.Call ("tap", "(Ljava/lang/String;)Ljava/lang/String;", "sb_pack_rf_2_but"));

			WaitForPage ("\"ERROR\", \"User canceled.");
			Assert.Contains ("dialog: Diamonds", Host.Screen ());
		}

		[Fact]
		public void PaidPurchaseIsVerifiedConsumedAndCredited ()
		{
			Launch (Billing.PublicKey);
			// The server is started with the same public key and prices sb_pack_rf_2 at 550. That
			// is the cash value awaited below.
			Host.Js ("donate", "verify", "[\"" + StartServer (Billing.PublicKey) + "\"]");
			Billing.MarkPaid ("sb_pack_rf_2", Billing.PrivateKey);

			Host.Js ("donate", "buy", "[\"sb_pack_rf_2\", \"player1\"]");

			// Quotes are escaped because the credited JSON arrives inside a string argument of the
			// callback.
			WaitForPage ("\\\"cash\\\":550}\", false);");
			// Records the current count so the wait below ends only on a fresh updateInfo answer.
			int infos = Infos ();
			Host.Js ("donate", "updateInfo", "[]");
			Billing.Until (() => Infos () > infos);
			var info = Host.Screen ().Split ('\n').Last (l => l.Contains ("\"updateInfo\""));
			// Only the text before "products" is checked, so the consumed item must not appear
			// there.
			Assert.DoesNotContain ("sb_pack_rf_2", info.Substring (0, info.IndexOf ("products")));
		}

		[Fact]
		public void RefusedVerificationAndBadCallsAnswerErrors ()
		{
			Launch (Billing.PublicKey);
			using (var other = System.Security.Cryptography.RSA.Create (2048))
				Host.Js ("donate", "verify", "[\"" + StartServer (Convert.ToBase64String (other.ExportSubjectPublicKeyInfo ())) + "\"]");
			Billing.MarkPaid ("sb_pack_rf_3", Billing.PrivateKey);

			Host.Js ("donate", "buy", "[\"sb_pack_rf_3\", \"\"]");
			WaitForPage ("\"ERROR\", \"Verification failed: signature does not verify\"");

			// Unknown actions and unparsable arguments are answered directly in the Js return
			// text.
			Assert.Contains ("\"ERROR\", \"Unknown action: nosuch\"", Host.Js ("donate", "nosuch", "[]"));
			Assert.Contains ("\"ERROR\", \"Bad arguments for show:", Host.Js ("donate", "show", "[]"));
		}
	}
}
