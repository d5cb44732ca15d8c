/*
 * Declares callback interfaces for Appodeal ad events, one per ad type, plus one for
 * permission-request results; implementers decide how to react to each event.
 */
namespace AppodealAds.Unity.Common
{
	public interface IBannerAdListener {
		void onBannerLoaded(bool isPrecache);
		void onBannerFailedToLoad();
		void onBannerShown();
		void onBannerClicked();
	}

	public interface IInterstitialAdListener{
		void onInterstitialLoaded(bool isPrecache);
		void onInterstitialFailedToLoad();
		void onInterstitialShown();
		void onInterstitialClosed();
		void onInterstitialClicked();
	}

	public interface INonSkippableVideoAdListener{
		void onNonSkippableVideoLoaded();
		void onNonSkippableVideoFailedToLoad();
		void onNonSkippableVideoShown();
		void onNonSkippableVideoFinished();
		void onNonSkippableVideoClosed(bool finished);
	}

	public interface IRewardedVideoAdListener{
		void onRewardedVideoLoaded();
		void onRewardedVideoFailedToLoad();
		void onRewardedVideoShown();
		/// <summary>
		/// This is the only callback that carries reward data, an amount and a name.
		/// </summary>
		void onRewardedVideoFinished(int amount, string name);
		void onRewardedVideoClosed(bool finished);
	}

	public interface IPermissionGrantedListener{
		void writeExternalStorageResponse(int result);
		void accessCoarseLocationResponse(int result);
	}
}
