/*
 * Each frame sets the text transform's local Y to the slider's value.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollTextInfoSlider : MonoBehaviour
{
	public Slider _slider;
	public Transform ScrollText;
	void Update()
	{
		if (ScrollText != null)
		{
			ScrollText.localPosition = new Vector2(0, _slider.value);
		}
	}




}
