/*
 * Opens the level scene of a difficulty: the scene that RasstanovkaBukv saved for it in the chosen
 * language, or, while none is saved, the scene named after the difficulty.
 */
using UnityEngine;

public class LoadLevelMenu : MonoBehaviour {

	public void OpenEasy(){
		Open ("Easy");
	}

	public void OpenMedium(){
		Open ("Medium");
	}

	public void OpenHard(){
		Open ("Hard");
	}

	void Open(string Slozhnost){
		string NameLevels;
		if (PlayerPrefs.GetString ("Language") == "RUS")
			NameLevels = PlayerPrefs.GetString ("Level" + Slozhnost + "RUSNameLevels");
		else
			NameLevels = PlayerPrefs.GetString ("Level" + Slozhnost + "ENGNameLevels");
		if (NameLevels == string.Empty)
			NameLevels = Slozhnost;
		Application.LoadLevel (NameLevels);
	}
}
