/*
 * Drives a shop screen where the player highlights one of four offers and then confirms. Each
 * selection method highlights the chosen offer at full alpha (255), dims the others to alpha 100,
 * and sets exactly one of four flags. Buy reads those flags and calls the matching method on the
 * Purchaser20 component of the object tagged "Shop". Start must run before Buy or Restores,
 * because it looks up that component.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyInShop : MonoBehaviour {
	/// <summary>
	/// Assigned only in Start, so Buy and Restores depend on Start having run.
	/// </summary>
	private Purchaser20 Pur;
	public Image Kolbochki, KolbochkiMini, Chasy, ChasyMini, Palochki, PalochkiMini, Unlimited;
	/// <summary>
	/// After Start or any selection method, exactly one of these is true.
	/// </summary>
	private bool KolbochkiBool, ChasyBool, PalochkiBool,UnlimitedBool;
	public GameObject Restore;

	public GameObject ComplitedUnlimited,UnlimGO;

	// Use this for initialization
	public void Start () {
		// Needs an object tagged "Shop" that carries a Purchaser20 component.
		Pur = GameObject.FindGameObjectWithTag ("Shop").GetComponent<Purchaser20> ();
		// Kolbochki is selected by default: full alpha for it, 100 out of 255 for the rest.
		Kolbochki.color = new Color32 (255, 255, 255, 255);
		Chasy.color = new Color32 (255, 255, 255, 100);
		Palochki.color = new Color32 (255, 255, 255, 100);
		Unlimited.color = new Color32 (255, 255, 255, 100);

		// Unlimited has no Mini image, so only three Mini images change here.
		KolbochkiMini.color = new Color32 (255, 255, 255, 255);
		ChasyMini.color = new Color32 (255, 255, 255, 100);
		PalochkiMini.color = new Color32 (255, 255, 255, 100);
		KolbochkiBool = true;
		ChasyBool = false;
		PalochkiBool = false;
		UnlimitedBool = false;

		// A saved value of 1 swaps the unlimited offer for its completed object; an unset key
		// reads as 0 and leaves the offer shown.
		if (PlayerPrefs.GetInt ("Unlimited") == 1) {
			ComplitedUnlimited.SetActive(true);
			UnlimGO.SetActive (false);
		}
	}

	/// <summary>
	/// The flags are exclusive, so exactly one purchase call is made.
	/// </summary>
	public void Buy(){
		if (KolbochkiBool) {
			Pur.BuyKolbochki();
		}
		if (ChasyBool) {
			Pur.BuyChasy();
		}
		if (PalochkiBool) {
			Pur.BuyPalochki();
		}
		if (UnlimitedBool) {
			Pur.BuyNonConsumableUnlimited();
		}
	}

	/// <summary>
	/// Passes straight to Purchaser20, so the selected offer plays no part.
	/// </summary>
	public void Restores(){

		Pur.RestorePurchases ();
	}

	/// <summary>
	/// Despite the name, this only selects the offer; the purchase happens when Buy is called.
	/// </summary>
	public void BuyKolbochki(){
		Kolbochki.color = new Color32 (255, 255, 255, 255);
		Chasy.color = new Color32 (255, 255, 255, 100);
		Palochki.color = new Color32 (255, 255, 255, 100);
		Unlimited.color = new Color32 (255, 255, 255, 100);
		
		KolbochkiMini.color = new Color32 (255, 255, 255, 255);
		ChasyMini.color = new Color32 (255, 255, 255, 100);
		PalochkiMini.color = new Color32 (255, 255, 255, 100);
		KolbochkiBool = true;
		ChasyBool = false;
		PalochkiBool = false;
		UnlimitedBool = false;
	}

	/// <summary>
	/// Selects Chasy the same way; nothing is bought until Buy.
	/// </summary>
	public void BuyChasy(){
		Kolbochki.color = new Color32 (255, 255, 255, 100);
		Chasy.color = new Color32 (255, 255, 255, 255);
		Palochki.color = new Color32 (255, 255, 255, 100);
		Unlimited.color = new Color32 (255, 255, 255, 100);
		
		KolbochkiMini.color = new Color32 (255, 255, 255, 100);
		ChasyMini.color = new Color32 (255, 255, 255, 255);
		PalochkiMini.color = new Color32 (255, 255, 255, 100);
		KolbochkiBool = false;
		ChasyBool = true;
		PalochkiBool = false;
		UnlimitedBool = false;
	}

	/// <summary>
	/// Selects Palochki; nothing is bought until Buy.
	/// </summary>
	public void BuyPalochki(){
		Kolbochki.color = new Color32 (255, 255, 255, 100);
		Chasy.color = new Color32 (255, 255, 255, 100);
		Palochki.color = new Color32 (255, 255, 255, 255);
		Unlimited.color = new Color32 (255, 255, 255, 100);
		
		KolbochkiMini.color = new Color32 (255, 255, 255, 100);
		ChasyMini.color = new Color32 (255, 255, 255, 100);
		PalochkiMini.color = new Color32 (255, 255, 255, 255);
		KolbochkiBool = false;
		ChasyBool = false;
		PalochkiBool = true;
		UnlimitedBool = false;
	}

	/// <summary>
	/// Selects Unlimited; there is no Mini image to brighten.
	/// </summary>
	public void BuyUnlimited(){
		Kolbochki.color = new Color32 (255, 255, 255, 100);
		Chasy.color = new Color32 (255, 255, 255, 100);
		Palochki.color = new Color32 (255, 255, 255, 100);
		Unlimited.color = new Color32 (255, 255, 255, 255);
		
		KolbochkiMini.color = new Color32 (255, 255, 255, 100);
		ChasyMini.color = new Color32 (255, 255, 255, 100);
		PalochkiMini.color = new Color32 (255, 255, 255, 100);
		KolbochkiBool = false;
		ChasyBool = false;
		PalochkiBool = false;
		UnlimitedBool = true;
	}

}
