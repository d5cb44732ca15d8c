/*
 * Slides a quick-access panel in and out. Act opens it, showing the GO objects and Panel and
 * hiding the slider, and Update then moves ButtonScroll each frame. A second Act call requests
 * closing, which completes only once the button nears x=400 and no GO's BystryjDostupInfo has s
 * set.
 */
using UnityEngine;
using UnityEngine.UI;
public class VyvodScrolla : MonoBehaviour {
	public GameObject[] GO;
	public Transform ButtonScroll;
	public Vector2 v2;
	public bool d= false;
	public bool g = false;
	public bool a = false;
	public bool h = false;
	public GameObject Slid;
	public Transform Scroll;
	public GameObject Panel;
	public void Act()
	{
		if (d == false && g == false) {
			for (int i = 0; i < GO.Length; i++) {
				GO [i].SetActive (true);
			}
			Slid.SetActive (false);
			Panel.SetActive (true);
			d = true;
			g = true;
			a = true;
		}else{
			a = false;
		}
	}
	void Update () {
		if (d == true) {
			// A Lerp factor of 0.1 per frame closes a tenth of the gap, so the target is never
			// reached exactly; that is why 142 and 398 are used as thresholds, and v2.x must be
			// below 142.
			ButtonScroll.localPosition = Vector2.Lerp (ButtonScroll.localPosition, v2, 0.1f);
			if (ButtonScroll.localPosition.x < 142) {
				d = false;
			}
		}
		if (d == false && g == true && a == false) {
			for (int i = 0; i < GO.Length; i++) {
				if (GO[i].GetComponent<BystryjDostupInfo>().s ==true) {
					h = true;
					break;
				}
				if (i == GO.Length - 1) {
					h = false;
				}
			}
			ButtonScroll.localPosition = Vector2.Lerp (ButtonScroll.localPosition, new Vector2(400,0), 0.1f);
			if (ButtonScroll.localPosition.x > 398 && h == false) {
				g = false;
				a = false;
				Slid.SetActive (true);
				Panel.SetActive (false);
				Slid.GetComponent<Slider> ().value = Scroll.localPosition.y;
				for (int i = 0; i < GO.Length; i++) {
					GO [i].SetActive (false);
				}
			}
		}
	}
}
