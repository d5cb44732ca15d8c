/*
 * Tests of the first scene and of the language, difficulty and level choosers. They load scenes
 * registered by Sceny and check the loaded scene name, the saved values, and what the ad client
 * recorded. Igra.Nachat resets that client's recorded key, types and last shown value first.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartTests {
	[Fact]
	public void FirstRun_ShowsPicker_PlaysMusic_AsksForAd () {
		Igra.Nachat ();
		Igra.Zagruzit (Sceny.Pervaya);
		Assert.NotNull (Object.FindObjectOfType<Language> ());
		Assert.True (Object.FindObjectOfType<PlayMusic> ().GetComponent<AudioSource> ().isPlaying);
		Assert.Equal (8, Igra.Reklama.LastShown);
	}

	[Fact]
	public void ActGoTime_NoAdForPro_MenuAfterTutorial () {
		Igra.Nachat ();
		PlayerPrefs.SetInt ("PRO", 1);
		PlayerPrefs.SetInt ("VybrLang", 1);
		PlayerPrefs.SetInt ("Tutorial", 1);
		Igra.Zagruzit (Sceny.Pervaya);
		// With PRO saved nothing is shown; with the language and tutorial done, the first scene
		// goes on to Menu.
		Assert.Equal (0, Igra.Reklama.LastShown);
		Assert.Equal ("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void Ads_InitialisedWithKeyAndTypes_LocationCheckOff () {
		Igra.Nachat ();
		Igra.Zagruzit (Sceny.Pervaya);
		Assert.Equal ("YOUR_APPODEAL_APP_KEY", Igra.Reklama.AppKey);
		Assert.Equal (132, Igra.Reklama.AdTypes);
		Assert.True (Igra.Reklama.LocationCheckOff);
	}

	[Fact]
	public void Language_Rus_SavesChoice_OpensTutorial () {
		// An empty language makes the first scene show the picker; Rus saves the choice and opens
		// the tutorial.
		Igra.Nachat ("");
		Igra.Zagruzit (Sceny.Pervaya);
		Object.FindObjectOfType<Language> ().Rus ();
		Assert.Equal ("RUS", PlayerPrefs.GetString ("Language"));
		Assert.Equal (1, PlayerPrefs.GetInt ("VybrLang"));
		Assert.Equal ("Tutorials", Application.loadedLevelName);
	}

	[Fact]
	public void LanguageForText_EngGetsEngTextAndSprite_OtherGetsRus () {
		Igra.Nachat ();
		LanguageForText L = Igra.Novyj<LanguageForText> ();
		Text T = L.gameObject.AddComponent<Text> ();
		L.Img = L.gameObject.AddComponent<Image> ();
		L.Imgs = true;
		L.ENG = "Play";
		L.RUS = "Играть";
		L.EngSpr = new Sprite ();
		L.RusSpr = new Sprite ();
		PlayerLoop.Frame (0.1f);
		Assert.Equal ("Play", T.text);
		Assert.Same (L.EngSpr, L.Img.sprite);
		// Start is called again by hand; any language other than ENG gets the Russian text and
		// sprite.
		PlayerPrefs.SetString ("Language", "");
		L.Start ();
		Assert.Equal ("Играть", T.text);
		Assert.Same (L.RusSpr, L.Img.sprite);
	}

	[Fact]
	public void Difficulty_ShownSaved_LoadOpensItsLevel () {
		Igra.Nachat ("RUS");
		Igra.Zagruzit ("Menu");
		ButtonPlay Play = Object.FindObjectOfType<ButtonPlay> ();
		// With RUS saved, Hard shows its Russian name and saves "Hard", which Load then opens as a
		// scene.
		Play.Hard ();
		Assert.Equal ("Сложно", Play.NameSlozhnost.text);
		Assert.Equal ("Hard", PlayerPrefs.GetString ("VybrSlozhnost"));
		Play.Load ();
		Assert.Equal ("Hard", Application.loadedLevelName);
	}

	[Fact]
	public void LoadLevelMenu_SavedLevelSceneComesFirst () {
		Igra.Nachat ("ENG");
		Igra.Zagruzit ("Menu");
		PlayerPrefs.SetString ("LevelEasyENGNameLevels", "Easy2");
		Object.FindObjectOfType<LoadLevelMenu> ().OpenEasy ();
		Assert.Equal ("Easy2", Application.loadedLevelName);
	}

	[Fact]
	public void DontDestroy_KeepsMusicAcrossLoads () {
		Igra.Nachat ();
		// Language chosen but no tutorial done, so the first scene opens Tutorials. The
		// DontDestroy object is kept and the ActGoTime one is ended.
		PlayerPrefs.SetInt ("VybrLang", 1);
		Igra.Zagruzit (Sceny.Pervaya);
		Assert.Equal ("Tutorials", Application.loadedLevelName);
		Assert.NotNull (Object.FindObjectOfType<DontDestroy> ());
		Assert.Null (Object.FindObjectOfType<ActGoTime> ());
	}
}
