/*
 * Runs the advertisement and moregames_airplants scripts on the stubbed engine and checks what
 * they print or return. Scene sets the static simulated device and plays one frame. Each test then
 * plays more frames, queries orientation or taps the button, and inspects the captured console
 * output.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ScriptTests {
	const string Init = "Init ca-app-pub-0000000000000000/0000000000\n";
	StringWriter output = new StringWriter();

	public ScriptTests() {
		// xUnit creates a new instance per test, so each test captures into a fresh writer.
		Console.SetOut(output);
	}

	/// <summary>
	/// Sets the static device state before the first frame, because Start reads it.
	/// </summary>
	advertisement Scene(int loadtype, int rotation, int orientation) {
		AndroidJavaObject.rotation = rotation;
		AndroidJavaObject.orientation = orientation;
		advertisement ad = new advertisement();
		ad.loadtype = loadtype;
		ad.PlayFrame(1f);
		return ad;
	}

	/// <summary>
	/// EndsWith checks only the last lines; with orientation 1, rotation 0 expects a landscape
	/// banner and rotation 1 a portrait one.
	/// </summary>
	[Theory]
	[InlineData(0, 0, "DestroyBannerAd\n")]
	[InlineData(3, 0, "DestroyBannerAd\n")]
	[InlineData(1, 0, "LoadBannerAd SmartBannerLandscape Center False\n")]
	[InlineData(1, 1, "LoadBannerAd SmartBannerPortrait Center False\n")]
	[InlineData(2, 0, Init + Init + "LoadInterstitialAd\n")]
	public void StartPlacesOrRemovesAds(int loadtype, int rotation, string expected) {
		Scene(loadtype, rotation, 1);
		Assert.EndsWith(expected, output.ToString());
	}

	[Fact]
	public void UpdateRemovesBannerEightSecondsLater() {
		advertisement ad = Scene(0, 0, 1);
		for (int second = 1; second < 7; second++)
			ad.PlayFrame(1f);
		// Split yields one more part than matches: after frames reach time 7 only Start's removal
		// exists, and the frame reaching 8 adds a second.
		Assert.Equal(2, output.ToString().Split("DestroyBannerAd").Length);
		ad.PlayFrame(1f);
		Assert.Equal(3, output.ToString().Split("DestroyBannerAd").Length);
	}

	/// <summary>
	/// For example, rotation 0 with landscape gives 2, while rotation 0 with portrait gives 0.
	/// </summary>
	[Theory]
	[InlineData(0, 2, 2)]
	[InlineData(2, 2, 2)]
	[InlineData(1, 1, 2)]
	[InlineData(3, 1, 2)]
	[InlineData(0, 1, 0)]
	[InlineData(1, 2, 0)]
	public void DefaultOrientationIsLandscapeWhenRotationAndOrientationDisagree(int rotation, int orientation, int expected) {
		Assert.Equal(expected, Scene(2, rotation, orientation).GetDeviceDefaultOrientation());
	}

	[Fact]
	public void DefaultOrientationFollowsTurnAfterFirstCall() {
		advertisement ad = Scene(2, 0, 1);
		Assert.Equal(0, ad.GetDeviceDefaultOrientation());
		// Turning the display after a first call must change the answer, so the result is not
		// cached.
		AndroidJavaObject.rotation = 1;
		Assert.Equal(2, ad.GetDeviceDefaultOrientation());
	}

	[Theory]
	[InlineData(true, "market://details?id=com.example.airplaneflightsimulator")]
	[InlineData(false, "https://play.google.com/store/apps/details?id=com.example.airplaneflightsimulator")]
	public void MoreGamesOpensStorePage(bool hasStoreApp, string url) {
		// The stub OpenURL throws on market links without a store app, so that case expects the
		// https page.
		Application.hasStoreApp = hasStoreApp;
		moregames_airplants moregames = new moregames_airplants { button = new tk2dButton() };
		moregames.PlayFrame(1f);
		moregames.button.Tap();
		Assert.EndsWith("moregames!!!\nOpenURL " + url + "\n", output.ToString());
	}
}
