/*
 * Turns vertical one-finger drags into changes of a slider's value, one unit per pixel of finger
 * movement, ignoring movement in the bottom fourteenth of the screen.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollInfo : MonoBehaviour
{
	public float x;
	public float xx;
	public Slider _slider;
	public Transform Scroll;


	public float d = 8046;

	void Update()
	{
		if (Input.touchCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Began)
			{
				xx = Input.GetTouch(0).position.y; x = xx;
			}

			// Began is recorded anywhere, and only Moved updates are filtered by height.
			if (Input.GetTouch(0).position.y > Screen.height / 14)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Moved)
				{
					xx = Input.GetTouch(0).position.y; _slider.value = _slider.value + (xx - x); x = Input.GetTouch(0).position.y;
				}
			}
		}

	}

}
