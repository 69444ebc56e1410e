/*
 * Serves as the launcher entry point only to start another activity from a separate namespace and
 * then close itself, writing log markers before and after the handoff.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Webkit;
using Android.Net;
using Uri = Android.Net.Uri;

namespace Meteor_Boost
{
    [Activity(Label = "Meteor Boost", MainLauncher = true)]
    public class MainActivity : Activity
    {
		protected override void OnCreate(Bundle savedInstanceState)
        {
            Android.Util.Log.Info("XAMARIN", "before 0");
            base.OnCreate(savedInstanceState);
            Android.Util.Log.Info("XAMARIN", "before");
            StartActivity(typeof(Com.Brinora.Starlib.MainActivity));
            Android.Util.Log.Info("XAMARIN", "after");
            // Finishing removes this empty activity, so pressing back from the started activity
            // skips it.
            Finish();
        }
	}
}
