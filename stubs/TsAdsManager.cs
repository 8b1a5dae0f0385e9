// Stand-in for the game's link to the ad networks and the store's rating page
// (ad services are not rebuilt): each call prints where an ad or the page would show.
using System;

public static class TsAdsManager
{
	public static void ShowUnityAd() { Console.WriteLine("ad ShowUnityAd"); }
	public static void InitializeAdmobInterstitial() { Console.WriteLine("ad InitializeAdmobInterstitial"); }
	public static void ShowChartboost() { Console.WriteLine("ad ShowChartboost"); }
	public static void RateUs() { Console.WriteLine("ad RateUs"); }
}
