/*
 * Sits on the found-word message. While x is set, the message fades, UskoreniePropad times faster
 * when a new swipe hurries it; faded out, it hides and Proverka checks the board. s counts the
 * board's found words; once it reaches the word count, the level is passed: the tutorial leads to
 * the Menu, any other board clears its saved state and its bonus count and loads its scene again
 * for the next board.
 */
using UnityEngine;
using UnityEngine.UI;

public class IschezanieUgSlova : MonoBehaviour {
	public bool x;
	public int s;
	public float UskoreniePropad = 1.0f;
	public Upravlenila Upr;

	void Update () {
		if (x) {
			Text Soobschenie = GetComponent<Text> ();
			Color Cvet = Soobschenie.color;
			Cvet.a -= Time.deltaTime * UskoreniePropad;
			if (Cvet.a > 0) {
				Soobschenie.color = Cvet;
			} else {
				Cvet.a = 1;
				Soobschenie.color = Cvet;
				gameObject.SetActive (false);
				x = false;
				UskoreniePropad = 1.0f;
				Proverka ();
			}
		}
	}

	public void Proverka(){
		if (s < Upr.PravSlova.Length)
			return;
		if (Upr.TutorialBool) {
			PlayerPrefs.SetInt ("Tutorial", 1);
			Application.LoadLevel ("Menu");
			return;
		}
		string Yazyk = "ENG";
		if (PlayerPrefs.GetString ("Language") == "RUS")
			Yazyk = "RUS";
		PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 1);
		PlayerPrefs.SetInt ("Level" + Upr.RastBukv.Slozhnost + Yazyk, 0);
		PlayerPrefs.SetInt ("PodskazkiPlus" + Upr.RastBukv.Slozhnost + Yazyk, 0);
		for (int i = 0; i < Upr.Bukvy.Length; i++) {
			PlayerPrefs.DeleteKey (Application.loadedLevel.ToString () + Yazyk + i);
			PlayerPrefs.DeleteKey (Application.loadedLevel.ToString () + "Podskazki" + Yazyk + i);
		}
		Application.LoadLevel (Application.loadedLevelName);
	}
}
