/*
 * Counts down 1.2 seconds of frame time and then deactivates its own object.
 */
using UnityEngine;

public class DeactAnimka : MonoBehaviour {

	public GameObject Animka;
	public float d=1.2f;

	// Update is called once per frame
	void Update () {
		d -= Time.deltaTime;
		if (d <= 0f) {
			// The reset lets the next activation wait the full delay again.
			d=1.2f;
			gameObject.SetActive(false);
		}
	}
}
