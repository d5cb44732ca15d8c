/*
 * Holds a three-way difficulty choice, saves it under the PlayerPrefs key "VybrSlozhnost", and
 * starts the matching level through LoadLevelMenu. Start restores the saved choice, Easy, Medium
 * and Hard change it, and Load reads the flags they set. Every selection sets one flag true and
 * the other two false. It gives the chosen image full alpha and dims the other two to 125. It
 * writes the label in Russian when "Language" is "RUS", otherwise in English.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonPlay : MonoBehaviour {
	public bool EasyBool;
	public bool MediumBool;
	public bool HardBool;

	public LoadLevelMenu LoadGame;

	public Image EasyImg;
	public Image MediumImg;
	public Image HardImg;
	public Image SlozhnostMenu;
	public Text NameSlozhnost;

	public void Start(){
		// Only "Easy" and "Hard" are matched, so any other stored value, or no saved key, falls to
		// the Medium branch. Unlike the selection methods, Start leaves the SlozhnostMenu sprite
		// unchanged.
		if (PlayerPrefs.GetString ("VybrSlozhnost") == "Easy") {
			EasyBool = true;
			MediumBool = false;
			HardBool = false;
			EasyImg.color = new Color32 (255, 255, 255, 255);
			MediumImg.color = new Color32 (255, 255, 255, 125);
			HardImg.color = new Color32 (255, 255, 255, 125);
			if (PlayerPrefs.GetString ("Language") == "RUS")
				NameSlozhnost.text = "Легко";
			else
				NameSlozhnost.text = "Easy Level";
		} else if (PlayerPrefs.GetString ("VybrSlozhnost") == "Hard") {
			EasyBool = false;
			MediumBool = false;
			HardBool = true;
			EasyImg.color = new Color32 (255, 255, 255, 125);
			MediumImg.color = new Color32 (255, 255, 255, 125);
			HardImg.color = new Color32 (255, 255, 255, 255);
			if (PlayerPrefs.GetString ("Language") == "RUS")
				NameSlozhnost.text = "Сложно";
			else
				NameSlozhnost.text = "Hard Level";
		} else {
			EasyBool = false;
			MediumBool = true;
			HardBool = false;
			EasyImg.color = new Color32 (255, 255, 255, 125);
			MediumImg.color = new Color32 (255, 255, 255, 255);
			HardImg.color = new Color32 (255, 255, 255, 125);
			if (PlayerPrefs.GetString ("Language") == "RUS")
				NameSlozhnost.text = "Нормально";
			else
				NameSlozhnost.text = "Medium Level";
		}
	}

	public void Load(){
		// Easy is checked first, then Medium, and anything else opens the hard level, so HardBool
		// itself is never read here.
		if (EasyBool == true)
			LoadGame.OpenEasy ();
		else if (MediumBool == true)
			LoadGame.OpenMedium ();
		else
			LoadGame.OpenHard ();
	}

	public void Easy(){
		EasyBool = true;
		MediumBool = false;
		HardBool = false;
		EasyImg.color = new Color32 (255, 255, 255, 255);
		MediumImg.color = new Color32 (255, 255, 255, 125);
		HardImg.color = new Color32 (255, 255, 255, 125);
		// The summary image copies the sprite of the chosen level's image.
		SlozhnostMenu.sprite = EasyImg.sprite;
		// Saving here is what lets Start restore this choice the next time the component starts.
		PlayerPrefs.SetString ("VybrSlozhnost", "Easy");
		if(PlayerPrefs.GetString ("Language") == "RUS")
			NameSlozhnost.text = "Легко";
		else
			NameSlozhnost.text = "Easy Level";
	}

	public void Medium(){
		EasyBool = false;
		MediumBool = true;
		HardBool = false;
		EasyImg.color = new Color32 (255, 255, 255, 125);
		MediumImg.color = new Color32 (255, 255, 255, 255);
		HardImg.color = new Color32 (255, 255, 255, 125);
		SlozhnostMenu.sprite = MediumImg.sprite;
		PlayerPrefs.SetString ("VybrSlozhnost", "Medium");
		if(PlayerPrefs.GetString ("Language") == "RUS")
			NameSlozhnost.text = "Нормально";
		else
			NameSlozhnost.text = "Medium Level";
	}

	public void Hard(){
		EasyBool = false;
		MediumBool = false;
		HardBool = true;
		EasyImg.color = new Color32 (255, 255, 255, 125);
		MediumImg.color = new Color32 (255, 255, 255, 125);
		HardImg.color = new Color32 (255, 255, 255, 255);
		SlozhnostMenu.sprite = HardImg.sprite;
		PlayerPrefs.SetString ("VybrSlozhnost", "Hard");
		if(PlayerPrefs.GetString ("Language") == "RUS")
			NameSlozhnost.text = "Сложно";
		else
			NameSlozhnost.text = "Hard Level";
	}
}
