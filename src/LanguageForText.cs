/*
 * On start, sets this object's Text, and optionally an Image sprite, from the saved language.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguageForText : MonoBehaviour {

	public string ENG;
	public string RUS;

	public string ENGIOS;
	public string RUSIOS;

	public bool Imgs;
	public bool Ocenka;

	public Image Img;

	public Sprite RusSpr, EngSpr;
	// Use this for initialization
	public void Start () {
		// Both branches choose the same way.
		if (!Ocenka) {
			// Only "ENG" gives English; any other value, including an unset key, gives Russian.
			if (PlayerPrefs.GetString ("Language") == "ENG") {
					GetComponent<Text> ().text = ENG;
					// Img must be assigned when Imgs is true.
					if (Imgs) {
						Img.sprite = EngSpr;
					}
			} else {
					GetComponent<Text> ().text = RUS;
					if (Imgs) {
						Img.sprite = RusSpr;
					}
			}
		} else {
			if (PlayerPrefs.GetString ("Language") == "ENG") {
					GetComponent<Text> ().text = ENG;
					if (Imgs) {
						Img.sprite = EngSpr;
					}
			} else {
					GetComponent<Text> ().text = RUS;
					if (Imgs) {
						Img.sprite = RusSpr;
					}
			}
		}
	}
}
