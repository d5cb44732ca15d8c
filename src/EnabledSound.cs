/*
 * Mutes this object's AudioSource when the saved "Sounds" value is 1.
 */
using UnityEngine;

public class EnabledSound : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt ("Sounds") == 1) {

			GetComponent<AudioSource>().volume = 0f;
		}
	}
}
