/*
 * Mutes this object's AudioSource when the saved "Zvuk" value is 1 (sound turned off by Sound).
 */
using UnityEngine;

public class EnabledSound : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt ("Zvuk") == 1) {

			GetComponent<AudioSource>().volume = 0f;
		}
	}
}
