// Stand-in for the AdMob plug-in: shows no ads, and prints each call with its arguments.
using System;

public class AdmobAd {
	public enum BannerAdType { SmartBannerPortrait, SmartBannerLandscape }
	public enum AdLayout { Center }

	static AdmobAd instance = new();

	public static AdmobAd Instance() {
		return instance;
	}

	public void Init(string adUnitId) {
		Console.WriteLine("Init " + adUnitId);
	}

	public void LoadBannerAd(BannerAdType type, AdLayout layout, bool option) {
		Console.WriteLine("LoadBannerAd " + type + " " + layout + " " + option);
	}

	public void DestroyBannerAd() {
		Console.WriteLine("DestroyBannerAd");
	}

	public void LoadInterstitialAd() {
		Console.WriteLine("LoadInterstitialAd");
	}
}
