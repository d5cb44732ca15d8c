/*
 * Toggles the PlayerPrefs flag Zvuk between 1 and 0 and keeps three buttons' images in step,
 * showing Vykl when the flag is 1 and Vkl otherwise.
 */
using UnityEngine;
using UnityEngine.UI;


public class Sound : MonoBehaviour
{
	public Sprite Vkl;
	public Sprite Vykl;
	public GameObject But1;
	public GameObject But2;
	public GameObject But3;

	public void Start()
	{
		// With the flag 0, the buttons keep whatever sprite the scene gave them.
		if(PlayerPrefs.GetInt("Zvuk")==1)
		{But1.GetComponent<Image>().sprite = Vykl;
			But2.GetComponent<Image>().sprite = Vykl;
			But3.GetComponent<Image>().sprite = Vykl;}
	}
	public void Smena()
	{
		
		if (PlayerPrefs.GetInt("Zvuk")==1) {PlayerPrefs.SetInt("Zvuk",0);
			But1.GetComponent<Image>().sprite = Vkl;
			But2.GetComponent<Image>().sprite = Vkl;
			But3.GetComponent<Image>().sprite = Vkl;
			
		} else {PlayerPrefs.SetInt("Zvuk",1);
			But1.GetComponent<Image>().sprite = Vykl;
			But2.GetComponent<Image>().sprite = Vykl;
			But3.GetComponent<Image>().sprite = Vykl;}
	}
}
