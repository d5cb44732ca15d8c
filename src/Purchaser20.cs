/*
 * Buys the shop's offers through the platform store. A paid consumable adds KolichestvoZaPokupku
 * hints of its kind; the paid Unlimited, also brought back by RestorePurchases, makes every hint
 * count unlimited and the player PRO. An unpaid answer grants nothing.
 */
using UnityEngine;

public class Purchaser20 : MonoBehaviour {
	public const int KolichestvoZaPokupku = 10;

	public void BuyKolbochki(){
		Kupit ("Kolbochki", "Podskazki");
	}

	public void BuyChasy(){
		Kupit ("Chasy", "PodskazkiChasy");
	}

	public void BuyPalochki(){
		Kupit ("Palochki", "PodskazkiSlovo");
	}

	public void BuyNonConsumableUnlimited(){
		if (PlatformStore.Buy ("Unlimited", false))
			Unlimited ();
		else
			Debug.Log ("Unlimited not paid: nothing granted");
	}

	public void RestorePurchases(){
		if (System.Array.IndexOf (PlatformStore.Restore (), "Unlimited") >= 0)
			Unlimited ();
		else
			Debug.Log ("Nothing to restore");
	}

	void Kupit(string Tovar, string Podskazki){
		if (PlatformStore.Buy (Tovar, true))
			PlayerPrefs.SetInt (Podskazki, PlayerPrefs.GetInt (Podskazki) + KolichestvoZaPokupku);
		else
			Debug.Log (Tovar + " not paid: nothing granted");
	}

	void Unlimited(){
		PlayerPrefs.SetInt ("Unlimited", 1);
		PlayerPrefs.SetInt ("Podskazki", 100000);
		PlayerPrefs.SetInt ("PodskazkiChasy", 100000);
		PlayerPrefs.SetInt ("PodskazkiSlovo", 100000);
		PlayerPrefs.SetInt ("PRO", 1);
	}
}
