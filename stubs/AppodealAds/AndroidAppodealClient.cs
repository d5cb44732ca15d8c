/*
 * Stand-in for the phone's ad SDK (not the SDK): no network and no ad is ever shown. It keeps
 * what it was asked and says each with Debug.Log.
 */
using UnityEngine;
using AppodealAds.Unity.Common;

namespace AppodealAds.Unity.Android
{
	public class AndroidAppodealClient : IAppodealAdsClient
	{
		public string AppKey;
		public int AdTypes;
		public bool LocationCheckOff;
		/// <summary>The ad type last asked to show; 0 while none was asked.</summary>
		public int LastShown;

		public void initialize (string appKey, int adTypes)
		{
			AppKey = appKey;
			AdTypes = adTypes;
			Debug.Log ("Ads initialised: key " + appKey + ", types " + adTypes);
		}

		public void show (int adTypes)
		{
			LastShown = adTypes;
			Debug.Log ("Ad asked to show: type " + adTypes + " (none is shown here)");
		}

		public void disableLocationPermissionCheck ()
		{
			LocationCheckOff = true;
			Debug.Log ("Ads: location permission check off");
		}
	}
}
