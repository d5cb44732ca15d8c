/*
 * Turns off the location permission check, then starts Appodeal with the key and ad-type value.
 */
using UnityEngine;

public class InicReklama : MonoBehaviour {

	// Use this for initialization
	void Start () {
		string appKey = "YOUR_APPODEAL_APP_KEY";
		AppodealAds.Unity.Api.Appodeal.disableLocationPermissionCheck();
		AppodealAds.Unity.Api.Appodeal.initialize(appKey, 132);
	}
}
