// A stand-in for the Heyzap ads SDK: no ad is shown; each call prints what Heyzap would start, show or hide.
using System;

namespace Heyzap {
	public class HeyzapAds {
		public const int FLAG_NO_OPTIONS = 0;

		public static void start (string publisherId, int options) {
			Console.WriteLine ("Heyzap started: " + publisherId);
		}

		public static void showMediationTestSuite () {
			Console.WriteLine ("Heyzap mediation test suite shown");
		}
	}

	public class HZInterstitialAd {
		public static void show () {
			Console.WriteLine ("Heyzap interstitial shown");
		}
	}

	public class HZBannerShowOptions {
		public const string POSITION_TOP = "top";
		public string Position;
	}

	public class HZBannerAd {
		public static void ShowWithOptions (HZBannerShowOptions showOptions) {
			Console.WriteLine ("Heyzap banner shown at the " + showOptions.Position);
		}

		public static void hide () {
			Console.WriteLine ("Heyzap banner hidden");
		}
	}
}
