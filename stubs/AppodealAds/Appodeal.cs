/*
 * Stand-in for the Appodeal ad plug-in's API (not the plug-in): each call goes to the one client
 * that AppodealAdsClientFactory builds on first use.
 */
using AppodealAds.Unity.Common;

namespace AppodealAds.Unity.Api
{
	public static class Appodeal
	{
		static IAppodealAdsClient client;

		/// <summary>The client that every call goes to.</summary>
		public static IAppodealAdsClient Client {
			get { return client ?? (client = AppodealAdsClientFactory.GetAppodealAdsClient ()); }
		}

		public static void initialize (string appKey, int adTypes) { Client.initialize (appKey, adTypes); }
		public static void show (int adTypes) { Client.show (adTypes); }
		public static void disableLocationPermissionCheck () { Client.disableLocationPermissionCheck (); }
	}
}
