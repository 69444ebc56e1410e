/*
 * Keeps the name PushConstantsConsts as an obsolete subclass of PushConstants, registered to the
 * same Java class. Its private constructor prevents outside subclassing.
 */
using System;
using Android.Runtime;

namespace Com.Brinora.Starlib.Adapters.Push
{
	[Obsolete ("Use the 'PushConstants' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/brinora/starlib/adapters/push/PushConstants", DoNotGenerateAcw=true)]
	public abstract class PushConstantsConsts : global::Com.Brinora.Starlib.Adapters.Push.PushConstants
	{

		private PushConstantsConsts () : base ()
		{
		}
	}
}
