/*
 * Stand-in for the Appodeal ad plug-in's client interface (not the plug-in): the calls the game makes.
 */
namespace AppodealAds.Unity.Common
{
	public interface IAppodealAdsClient
	{
		void initialize (string appKey, int adTypes);
		void show (int adTypes);
		void disableLocationPermissionCheck ();
	}
}
