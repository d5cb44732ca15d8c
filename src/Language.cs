/*
 * Saves the chosen language code and sets "VybrLang" to 1, then loads the "Tutorials" scene.
 */
using UnityEngine;

public class Language : MonoBehaviour {
	public void Rus(){
		PlayerPrefs.SetString ("Language", "RUS");
		PlayerPrefs.SetInt ("VybrLang", 1);
		Application.LoadLevel ("Tutorials");
	}
	public void Eng(){
		PlayerPrefs.SetString ("Language", "ENG");
		PlayerPrefs.SetInt ("VybrLang", 1);
		Application.LoadLevel ("Tutorials");
	}

}
