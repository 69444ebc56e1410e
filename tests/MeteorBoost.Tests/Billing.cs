using System;
using System.Security.Cryptography;
using Android.Runtime;
using AndroidHost;
using Com.Brinora.Starlib.Adapters.Donate.Util;

namespace MeteorBoost.Tests {

	/// <summary>The billing stand-in's catalogue and the test's own key pair and payment marks.</summary>
	static class Billing {

		static IntPtr service;
		static readonly RSA keys = RSA.Create (2048);

		public static string PublicKey => Convert.ToBase64String (keys.ExportSubjectPublicKeyInfo ());
		public static string PrivateKey => Convert.ToBase64String (keys.ExportPkcs8PrivateKey ());

		static IntPtr Service => JNIEnv.FindClass ("com/android/vending/billing/BillingService", ref service);

		public static void SetCatalogue (string json) =>
			Host.CallStatic (Service, "setCatalogue", "(Ljava/lang/String;)V", json);

		/// <summary>The user can pay for sku; the store signs with the given PKCS#8 key.</summary>
		public static void MarkPaid (string sku, string privateKey) =>
			Host.CallStatic (Service, "markPaid", "(Ljava/lang/String;Ljava/lang/String;)V", sku, privateKey);

		/// <summary>Runs the main thread until the condition holds (10 s at most).</summary>
		public static void Until (Func<bool> done)
		{
			var end = DateTime.UtcNow.AddSeconds (10);
			while (!done () && DateTime.UtcNow < end)
				Host.RunPending (100);
		}

		public class SetupListener : Java.Lang.Object, IabHelper.IOnIabSetupFinishedListener {
			public IabResult Result;
			public void OnIabSetupFinished (IabResult p0) => Result = p0;
		}

		public class PurchaseListener : Java.Lang.Object, IabHelper.IOnIabPurchaseFinishedListener {
			public IabResult Result;
			public Purchase Purchase;
			public void OnIabPurchaseFinished (IabResult p0, Purchase p1)
			{
				Purchase = p1;
				Result = p0;
			}
		}

		public class ConsumeListener : Java.Lang.Object, IabHelper.IOnConsumeFinishedListener {
			public IabResult Result;
			public void OnConsumeFinished (Purchase p0, IabResult p1) => Result = p1;
		}

		public class InventoryListener : Java.Lang.Object, IabHelper.IQueryInventoryFinishedListener {
			public IabResult Result;
			public Inventory Inventory;
			public void OnQueryInventoryFinished (IabResult p0, Inventory p1)
			{
				Inventory = p1;
				Result = p0;
			}
		}

		/// <summary>An app's activity that hands activity results to the helper, as a Xamarin app does.</summary>
		public class StoreActivity : Android.App.Activity {
			public IabHelper Helper;
			protected override void OnActivityResult (int requestCode, Android.App.Result resultCode, Android.Content.Intent data)
			{
				Helper.HandleActivityResult (requestCode, (int) resultCode, data);
			}
		}
	}
}
