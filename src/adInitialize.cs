/*
 * Sets up the banner, medium banner, interstitial and Unity ad units once per app run, and wraps
 * AdsManager singleton calls in parameterless public methods that other components can call.
 */
using UnityEngine;

public class adInitialize : MonoBehaviour {

	[SerializeField]
	private string BannerMedium;
	[SerializeField]
	private string BannerId;
	[SerializeField]
	private string InterstitialId;
    [SerializeField]
    private string unityid;


	/// <summary>
	/// Static, so it keeps its value across scene loads and only the first Awake in the process
	/// initializes ads.
	/// </summary>
	public static bool initializeOnce = true;
	void Awake () {
        // Runs on every Awake, even when ads are already set up, so each scene with this component
        // starts at normal speed.
        Time.timeScale = 1;
        if (initializeOnce) {
			// Cleared before the init calls, so a later Awake skips them even if one of them
			// throws.
			initializeOnce = false;

			AdsManager.BannerAtLeft = true;

			AdsManager.Instance.initAdmobBanner (BannerId);
			AdsManager.Instance.initAdmobBannerMedium(BannerMedium);
			AdsManager.Instance.initAdmobInterstitial (InterstitialId);

            AdsManager.Instance.InitUnityadd(unityid);
        }
    }
	/*
	 * Admob Interstitial Ads
	 */
	public void hideInterstitial()
	{
		AdsManager.Instance.HideAdmobInterstitial ();
	}

	/*
	 * Admob Rewarded Ads
	 */
	public void requestAdmobRewarded()
	{
	}
	public void showAdmobRewarded()
	{
		AdsManager.Instance.ShowRewardBasedVideo ();
	}

	/*
	 * Admob Native Ads
	 */

	public void showSmallNativeAd()
	{
		// The size string picks which native ad layout AdsManager shows; the next two methods pass
		// medium and large.
		AdsManager.Instance.showNativeAds ("small");
	}

	public void showmediumNativeAd()
	{
		AdsManager.Instance.showNativeAds ("medium");	
	}
	
	public void showlargeNativeAd()
	{
		AdsManager.Instance.showNativeAds ("large");
	}

	/*
	 * Banner Ads
	 */
	public void showAdmobBanner()
	{
		AdsManager.Instance.showBanner ();
	}

	public void hideSmallNativeAd()
	{
		AdsManager.Instance.hideSmallNativeAd ();
	}

	public void hideMediumNativeAd()
	{
		AdsManager.Instance.hideMediumNativeAd ();
	}
	
	
	public void hideLargeNativeAd()
	{
		AdsManager.Instance.hideLargeNativeAd ();
		print ("hide large native ad");
	}

	public void hideAdmobBanner()
	{
		AdsManager.Instance.hideBanner ();
	}


	public void showAdmobInterstitial()
	{
		AdsManager.Instance.ShowInterstitail ();	
	}

	/*
	 * Video Ads
	 */
	public void showApplovinAD()
	{
		AdsManager.Instance.ShowApLovinRewardedVideo ();
	}

    public void showUnityAD()
    {
        AdsManager.Instance.ShowUnityADS();
    }

    public void showHeyzap()
    {
        AdsManager.Instance.heyzapShow();
    }

    public void showTestSuite()
    {
        AdsManager.Instance.showTestSuite();
    }
    

}
