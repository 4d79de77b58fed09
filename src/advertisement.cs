/*
 * Shows AdMob ads from a Unity scene on Android. Start initializes the AdMob singleton and,
 * depending on loadtype, removes the banner, loads a centered smart banner chosen by the device's
 * natural orientation, or loads an interstitial. While loadtype is 0, Update schedules banner
 * removal after a delay whenever the natural orientation is portrait. GetDeviceDefaultOrientation
 * reads rotation and orientation from Android through JNI, caching the window manager and
 * configuration objects in fields.
 */
using UnityEngine;
using System.Collections;

public class advertisement : MonoBehaviour {


  /// <summary>
  /// These values match Android's Configuration orientation and Surface rotation constants, which
  /// GetDeviceDefaultOrientation compares against.
  /// </summary>
  public static int ORIENTATION_UNDEFINED = 0;
  public static int ORIENTATION_PORTRAIT = 1;
  public static int ORIENTATION_LANDSCAPE = 2;
  public static int ROTATION_0 = 0;
  public static int ROTATION_180 = 2;
  public static int ROTATION_270 = 3;
  public static int ROTATION_90 = 1;
  public static int PORTRAIT_UPSIDEDOWN = 1;
  public static int LANDSCAPE = 2;
  public static int PORTRAIT = 0;
  public static int LANDSCAPE_LEFT = 3;

	// Use this for initialization

	public int loadtype = 0;
	AndroidJavaObject mConfig;
	AndroidJavaObject mWindowManager;
	public static int loadagain = -1;

    void Start ()
    {

        MonoBehaviour.print("ad counted");
        loadagain++;


		MonoBehaviour.print("ad loaded");
		AdmobAd.Instance().Init("ca-app-pub-0000000000000000/0000000000"); 
		// loadtype 0 and 3 both remove the banner, 1 loads a banner, and any other value loads an
		// interstitial.
		if(loadtype==0){
			AdmobAd.Instance().DestroyBannerAd();
		}else if(loadtype == 1){
			if(GetDeviceDefaultOrientation() == LANDSCAPE){
				AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.SmartBannerPortrait, AdmobAd.AdLayout.Center, false);	
			}else{
				AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.SmartBannerLandscape, AdmobAd.AdLayout.Center, false);	
			}	
		}else if(loadtype == 3){
			AdmobAd.Instance().DestroyBannerAd();
		}else{
			AdmobAd.Instance().Init("ca-app-pub-0000000000000000/0000000000"); 
			AdmobAd.Instance().LoadInterstitialAd();
		}

		    loadagain = 0;

      
	}
	
	// Update is called once per frame
	void Update () {
		if (loadtype == 0) {
			if(GetDeviceDefaultOrientation() == PORTRAIT){
				StartCoroutine(DestroyBannerAfter(8f));
			}
		}

	}

	IEnumerator loadsecad(float delay) {
		yield return new WaitForSeconds(delay);
		AdmobAd.Instance().Init("ca-app-pub-0000000000000000/0000000000"); 
		AdmobAd.Instance().LoadInterstitialAd();
	}

	IEnumerator DestroyBannerAfter (float delay) {
		yield return new WaitForSeconds(delay);
		AdmobAd.Instance().DestroyBannerAd();
	}

	/// <summary>
	/// A rotation of 0 or 180 with a landscape configuration, or 90 or 270 with a portrait one,
	/// means the unrotated screen is landscape. For example, rotation 1 with orientation 1 returns
	/// LANDSCAPE (2), while rotation 0 with orientation 1 returns PORTRAIT (0).
	/// </summary>
	public int GetDeviceDefaultOrientation()
	{	
		// Both Java objects are fetched on the first call only, but the rotation is read fresh on
		// every call.
		if (mWindowManager == null || mConfig == null) {
			using(AndroidJavaObject unityActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity")) {
				mWindowManager = unityActivity.Call<AndroidJavaObject>("getSystemService", "window");
				mConfig = unityActivity.Call<AndroidJavaObject>("getResources").Call <AndroidJavaObject>("getConfiguration");
			}
		}

		using AndroidJavaObject display = mWindowManager.Call<AndroidJavaObject>("getDefaultDisplay");
		int rotation = display.Call<int>("getRotation");
		int orientation = mConfig.Get<int>("orientation");

		if (((rotation == ROTATION_0 || rotation == ROTATION_180) && orientation == ORIENTATION_LANDSCAPE)
			|| ((rotation == ROTATION_90 || rotation == ROTATION_270) && orientation == ORIENTATION_PORTRAIT))
		{
			return LANDSCAPE;
		}
		else
		{
			return PORTRAIT;
		}
	}

}
