/*
 * Counts a delay down each frame; at zero, non-premium players get an ad, music starts, and the
 * language picker opens or the tutorial or menu scene loads.
 */
using UnityEngine;
using UnityEngine.UI;
using AppodealAds.Unity.Common;
using AppodealAds.Unity.Api;

public class ActGoTime : MonoBehaviour {

	public GameObject Go;
	public float _time;
	public PlayMusic Music;

	void Update () {
		_time -= Time.deltaTime;
		if(_time <= 0)
		{
			if(PlayerPrefs.GetInt("PRO") != 1){
			    Appodeal.show(8);
			}

			if(PlayerPrefs.GetInt("VybrLang") != 1)
			{
				Go.SetActive(true);
				Music.enabled = true;
				// Turning the component off stops Update, so the ad and the switch happen once.
				this.enabled = false;
			}
			else
			{
				Music.enabled = true;
				if(PlayerPrefs.GetInt("Tutorial") != 1)
				{
					Application.LoadLevel("Tutorials");
				}
				else
				{
					Application.LoadLevel("Menu");
				}
				this.enabled = false;
			}
		}
	}
}
