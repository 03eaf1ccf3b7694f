// Stand-in for the StartApp ad plug-in: an ad service is not rebuilt, so no ad is shown; each call
// prints one line, so a run can see when the game loads and shows an ad.
using System;

namespace StartApp
{
	public class StartAppWrapper
	{
		public static void loadAd ()
		{
			Console.WriteLine ("StartApp: loadAd");
		}

		public static void showAd ()
		{
			Console.WriteLine ("StartApp: showAd");
		}
	}
}
