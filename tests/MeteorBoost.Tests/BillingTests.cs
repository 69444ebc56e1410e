/*
 * Checks the in-app billing helper against a store whose catalogue is set by Billing.SetCatalogue.
 * SetUp starts an IabHelper and polls with Billing.Until until the setup listener has a result.
 * Buy runs the purchase flow through a StoreActivity bound to the helper and waits the same way. A
 * purchase succeeds only after Billing.MarkPaid has signed the item with a key matching the
 * helper's public key. Otherwise it comes back cancelled or fails verification.
 */
using System.Collections.Generic;
using Android.Runtime;
using AndroidHost;
using Com.Brinora.Starlib.Adapters.Donate.Util;
using Xunit;

namespace MeteorBoost.Tests {

	public class BillingTests {

		/// <summary>
		/// Front activity after launch, used as the context for every helper these tests build.
		/// </summary>
		readonly Android.App.Activity screen;

		/// <summary>
		/// xUnit builds a new instance for each test, so every test relaunches the app and resets
		/// the catalogue to gems_1 to gems_3 at $0.99, $4.99 and $9.99.
		/// </summary>
		public BillingTests ()
		{
			Host.Launch (typeof (Meteor_Boost.MainActivity).Assembly);
			screen = Host.Front<Android.App.Activity> ();
			Billing.SetCatalogue (@"[
				{""productId"": ""gems_1"", ""type"": ""inapp"", ""price"": ""$0.99"", ""title"": ""Gems""},
				{""productId"": ""gems_2"", ""type"": ""inapp"", ""price"": ""$4.99"", ""title"": ""More gems""},
				{""productId"": ""gems_3"", ""type"": ""inapp"", ""price"": ""$9.99"", ""title"": ""Most gems""}]");
		}

		/// <summary>
		/// The key given here is the one the helper checks purchase signatures against. The assert
		/// message carries the helper's own text, so a failed setup explains itself.
		/// </summary>
		IabHelper SetUp (string publicKey)
		{
			var helper = new IabHelper (screen, publicKey);
			var setup = new Billing.SetupListener ();
			helper.StartSetup (setup);
			Billing.Until (() => setup.Result != null);
			Assert.True (setup.Result.IsSuccess, setup.Result.Message);
			return helper;
		}

		/// <summary>
		/// Always returns the listener, whether the purchase passed or failed, so callers inspect
		/// Result themselves.
		/// </summary>
		static Billing.PurchaseListener Buy (IabHelper helper, string sku)
		{
			var activity = new Billing.StoreActivity { Helper = helper };
			var bought = new Billing.PurchaseListener ();
			helper.LaunchPurchaseFlow (activity, sku, 1, bought, "payload");
			Billing.Until (() => bought.Result != null);
			return bought;
		}

		[Fact]
		public void InventoryBuyAndConsumeAgainstTheStore ()
		{
			var helper = SetUp (Billing.PublicKey);
			Assert.True (helper.SubscriptionsSupported ());

			// The unknown sku "nosuch" gets no details instead of making the whole query fail.
			var inventory = helper.QueryInventory (true, new List<string> { "gems_1", "gems_2", "nosuch" });
			Assert.Equal ("$0.99", inventory.GetSkuDetails ("gems_1").Price);
			Assert.Equal ("$4.99", inventory.GetSkuDetails ("gems_2").Price);
			Assert.False (inventory.HasDetails ("nosuch"));
			Assert.False (inventory.HasPurchase ("gems_1"));

			// Nothing was marked paid yet, so the flow ends with ErrCancelled rather than a
			// purchase.
			var unpaid = Buy (helper, "gems_1");
			Assert.True (unpaid.Result.IsFailure);
			Assert.Equal (IabHelper.ErrCancelled, unpaid.Result.Response);

			// Billing.PrivateKey pairs with Billing.PublicKey given to SetUp, so this signature
			// verifies.
			Billing.MarkPaid ("gems_1", Billing.PrivateKey);
			var paid = Buy (helper, "gems_1");
			Assert.True (paid.Result.IsSuccess, paid.Result.Message);

			var async = new Billing.InventoryListener ();
			helper.QueryInventoryAsync (true, new List<string> { "gems_1" }, async);
			Billing.Until (() => async.Result != null);
			Assert.True (async.Inventory.HasPurchase ("gems_1"));

			// The purchase to consume comes from the async inventory. Afterwards a plain query
			// with no details no longer lists it.
			var consumed = new Billing.ConsumeListener ();
			helper.ConsumeAsync (async.Inventory.GetPurchase ("gems_1"), consumed);
			Billing.Until (() => consumed.Result != null);
			Assert.True (consumed.Result.IsSuccess, consumed.Result.Message);
			Assert.False (helper.QueryInventory (false, null).HasPurchase ("gems_1"));
			helper.Dispose ();
		}

		[Fact]
		public void SetupFailsWithoutTheBillingService ()
		{
			// Installs a null binder under the billing bind action so the helper cannot reach the
			// service. The finally block below must put it back for later tests in the same
			// process.
			var thread = JNIEnv.FindClass ("android/app/ActivityThread");
			Host.CallStatic (thread, "installService", "(Ljava/lang/String;Landroid/os/IBinder;)V", "com.android.vending.billing.InAppBillingService.BIND", null);
			try {
				var helper = new IabHelper (screen, Billing.PublicKey);
				var setup = new Billing.SetupListener ();
				helper.StartSetup (setup);
				// Checked right after StartSetup with no wait, so the failure has to be reported
				// before StartSetup returns.
				Assert.True (setup.Result.IsFailure);
				Assert.Equal (IabHelper.BillingResponseResultBillingUnavailable, setup.Result.Response);
				Assert.ThrowsAny<Java.Lang.Throwable> (() => helper.QueryInventory (false, null));
			} finally {
				// Fetches the BillingService singleton through its static get() and reinstalls it
				// under the same action. The local reference is handed to the managed wrapper.
				var service = JNIEnv.FindClass ("com/android/vending/billing/BillingService");
				var get = JNIEnv.GetStaticMethodID (service, "get", "()Lcom/android/vending/billing/BillingService;");
				var instance = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallStaticObjectMethod (service, get), JniHandleOwnership.TransferLocalRef);
				Host.CallStatic (thread, "installService", "(Ljava/lang/String;Landroid/os/IBinder;)V", "com.android.vending.billing.InAppBillingService.BIND", instance);
			}
		}

		[Fact]
		public void PurchaseSignedWithAnotherKeyFailsVerification ()
		{
			var helper = SetUp (Billing.PublicKey);
			// The purchase is signed with a fresh 2048-bit key unrelated to Billing.PublicKey,
			// exported as Base64 PKCS#8.
			using (var other = System.Security.Cryptography.RSA.Create (2048))
				Billing.MarkPaid ("gems_3", System.Convert.ToBase64String (other.ExportPkcs8PrivateKey ()));

			var bought = Buy (helper, "gems_3");

			Assert.Equal (IabHelper.ErrVerificationFailed, bought.Result.Response);
			Assert.False (helper.QueryInventory (false, null).HasPurchase ("gems_3"));
			// A helper set up with an empty key still starts, but its inventory lists no owned
			// items.
			Assert.True (SetUp ("").QueryInventory (false, null).AllOwnedSkus.Count == 0);
		}

		[Fact]
		public void ResponseDescriptionsNameKnownCodesAndFlagUnknownOnes ()
		{
			// Descriptions read "code:text". Codes outside the known set, such as 9 and -1, read
			// "Unknown".
			Assert.Equal ("0:OK", IabHelper.GetResponseDesc (0));
			Assert.Equal ("7:Item Already Owned", IabHelper.GetResponseDesc (7));
			Assert.Equal ("6777017:Purchase signature verification failed", IabHelper.GetResponseDesc (IabHelper.ErrVerificationFailed));
			Assert.Equal ("9:Unknown", IabHelper.GetResponseDesc (9));
			Assert.Equal ("-1:Unknown", IabHelper.GetResponseDesc (-1));
		}
	}
}
