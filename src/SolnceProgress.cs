/*
 * Sets the image to the first sprite whose index is at least the saved NamePP value.
 */
using UnityEngine;
using UnityEngine.UI;

public class SolnceProgress : MonoBehaviour
{


	public string NamePP;
	public Sprite[] Img;
	public void Start()
	{
		for (int i = 0; i < Img.Length;i++)
		{
			if (PlayerPrefs.GetInt(NamePP) <= i)
			{
				GetComponent<Image>().sprite = Img[i];
				break;
			}
			
		}
	}
}
