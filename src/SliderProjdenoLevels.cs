/*
 * Shows the PlayerPrefs integer under NamePP on this object's slider, once at start or every frame
 * unless OnlyStart is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class SliderProjdenoLevels : MonoBehaviour
{
	public string NamePP;
	public bool x;
	public bool OnlyStart;
	public Text txt;
	void Start()
	{
		gameObject.GetComponent<Slider>().value = PlayerPrefs.GetInt (NamePP);
	}

	void Update()
	{
		if(OnlyStart == false)
		{gameObject.GetComponent<Slider>().value = PlayerPrefs.GetInt (NamePP);
			if (x == true) {

				txt.text = "+" + PlayerPrefs.GetInt (NamePP);
			}}
	}
}
