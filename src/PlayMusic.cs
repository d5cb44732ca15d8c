/*
 * Sits disabled on the music object until ActGoTime enables it; then starts that object's music.
 */
using UnityEngine;

public class PlayMusic : MonoBehaviour {

	void Start () {
		GetComponent<AudioSource> ().Play ();
	}
}
