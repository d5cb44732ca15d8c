using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DoskaTests {
	/// <summary>
	/// The letter on tile i, read from the first Text found depth first under the tile.
	/// </summary>
	static string Bukva (int i) { return Igra.Upr.RastBukv.Bukvy [i].GetComponentInChildren<Text> ().text; }

	/// <summary>
	/// Runs one frame of Program.Kadr seconds with a single touch in phase Faza at the world
	/// position of tile Plitka, so a test can step through a swipe and check it between frames.
	/// </summary>
	static void Kadr (TouchPhase Faza, int Plitka) {
		PlayerLoop.Frame (Program.Kadr, Program.Kasanie (Faza, Igra.Upr.RastBukv.Bukvy [Plitka].transform.position));
	}

	[Fact]
	public void Deal_WordsOfBoardLengths_LetterByTile_RestoredOnSecondDeal () {
		Igra.Nachat ();
		Igra.Zagruzit ("Easy");
		string[] Slova = Igra.Upr.PravSlova.ToArray ();
		Slovar S = Igra.Upr.RastBukv.GetComponent<Slovar> ();
		Assert.Contains (Slova [0], S.ThreeENG);
		Assert.Contains (Slova [1], S.FourENG);
		Assert.Contains (Slova [2], S.FourENG);
		Assert.Contains (Slova [3], S.FiveENG);
		// The four words have 3, 4, 4 and 5 letters, 16 in all, and tile i is expected to show the
		// i-th letter of their joined text.
		string Vse = string.Concat (Slova);
		for (int i = 0; i < 16; i++)
			Assert.Equal (Vse [i].ToString (), Bukva (i));
		// Loading the scene again, with the saved values still in memory, must deal the same four
		// words.
		Igra.Zagruzit ("Easy");
		Assert.Equal (Slova, Igra.Upr.PravSlova);
	}

	[Fact]
	public void Deal_SkipsWordsAmongLastHundredUsed () {
		Igra.Nachat ("RUS");
		Application.LoadLevel ("Easy");
		string[] Tri = Object.FindObjectOfType<Slovar> ().Three;
		// Marks every three-letter word but the last as recently used, so the only three-letter
		// word left must come first.
		for (int i = 0; i < Tri.Length - 1; i++)
			PlayerPrefs.SetString ("PoslSlovo" + i, Tri [i]);
		// LoadLevel only builds the scene and its scripts wake in the next frame, so the words
		// saved above are in place before the deal.
		Program.Dozhdatsya ();
		Assert.Equal (Tri [Tri.Length - 1], Igra.Upr.PravSlova [0]);
	}

	[Fact]
	public void Swipe_ScoresWordAndMarksItFound_NewStartRestoresIt () {
		Igra.Nachat ();
		Igra.Zagruzit ("Easy");
		// Tiles 0 to 2 hold the first word, which has three letters, and the score is expected to
		// be 3.
		Program.Svayp (0, 1, 2);
		Assert.Equal ("SCORE:3", Igra.Upr.Score.text);
		Assert.Equal (Igra.Upr.PravSlova [0], Igra.Upr.SovpaloMessege.GetComponent<Text> ().text);
		Assert.All (Igra.Upr.Bukvy.Take (3), Assert.Null);
		Igra.Zagruzit ("Easy");
		Assert.All (Igra.Upr.Bukvy.Take (3), Assert.Null);
		Assert.NotNull (Igra.Upr.Bukvy [3]);
		Assert.Equal (1, Igra.Upr.IschUgSl.s);
	}

	[Fact]
	public void Swipe_RetryOnOtherTiles_RepeatOnSameWrongSwipe () {
		Igra.Nachat ();
		Igra.Zagruzit ("Easy");
		// Writes the first word's letters on tiles 6, 5 and 4, so a swipe over them spells the
		// right word on tiles that are not its own.
		string Slovo = Igra.Upr.PravSlova [0];
		for (int i = 0; i < 3; i++)
			Igra.Upr.RastBukv.Bukvy [6 - i].GetComponentInChildren<Text> ().text = Slovo [i].ToString ();
		Program.Svayp (6, 5, 4);
		Assert.True (Igra.Upr.VveditePoDrugomu.activeSelf);
		Assert.Equal (0, PlayerPrefs.GetInt ("Score"));
		// The first swipe of this wrong pair shows no repeat message; the same swipe again shows
		// it, with the two letters.
		Program.Svayp (14, 13);
		Assert.False (Igra.Upr.MessegePovtorVved.activeSelf);
		Program.Svayp (14, 13);
		Assert.True (Igra.Upr.MessegePovtorVved.activeSelf);
		Assert.Equal (Bukva (14) + Bukva (13), Igra.Upr.TextSlovoNeZagadyvali.text);
	}

	[Fact]
	public void Swipe_RefusesTileBeyondStep_HintedTilesLowerScore () {
		Igra.Nachat ();
		PlayerPrefs.SetInt ("Podskazki", 1);
		Igra.Zagruzit ("Easy");
		Kadr (TouchPhase.Began, 0);
		// The touch jumps from tile 0 to tile 6 within one move, and only tile 0's letter is
		// expected in the input line.
		Kadr (TouchPhase.Moved, 0);
		Kadr (TouchPhase.Moved, 6);
		Assert.Equal (Bukva (0), Igra.Upr.StrokaVvoda.text);
		Kadr (TouchPhase.Ended, 6);
		// Opening one hint before swiping the first word drops its score from 3 to 2.
		Igra.Upr.ButPodsk.GetComponent<ButtonPodskazka> ().Open ();
		Program.Svayp (0, 1, 2);
		Assert.Equal (2, PlayerPrefs.GetInt ("Score"));
	}

	[Theory]
	[InlineData ("Easy", 1)]
	[InlineData ("Medium", 2)]
	[InlineData ("Hard", 2)]
	public void Swipe_NoBonusPastBoardCap_NextBoardRollsAgain (string Scena, int Predel) {
		Igra.Nachat ();
		// Sets this scene's English bonus cap to the value the test expects to see reached. A full
		// board then earns no hint and leaves the cap as it is, and it is back at 0 once the next
		// board is dealt.
		PlayerPrefs.SetInt ("PodskazkiPlus" + Scena + "ENG", Predel);
		Igra.Zagruzit (Scena);
		for (int w = 0; w < Igra.Upr.PravSlova.Length; w++)
			Program.Svayp (Igra.Slovo (w));
		Assert.Equal (0, PlayerPrefs.GetInt ("Podskazki") + PlayerPrefs.GetInt ("PodskazkiChasy") + PlayerPrefs.GetInt ("PodskazkiSlovo"));
		Assert.Equal (Predel, PlayerPrefs.GetInt ("PodskazkiPlus" + Scena + "ENG"));
		Program.Dozhdatsya ();
		Assert.Equal (1, PlayerPrefs.GetInt ("Level"));
		Assert.Equal (0, PlayerPrefs.GetInt ("PodskazkiPlus" + Scena + "ENG"));
	}

	[Fact]
	public void LastWord_EndsLevel_NextBoardOrMenuAfterTutorial () {
		Igra.Nachat ();
		Igra.Zagruzit ("Easy");
		string[] Slova = Igra.Upr.PravSlova.ToArray ();
		// Swiping the four words one after another ends the level. Level becomes 1 and the next
		// board shares no word with this one and has no empty tile.
		for (int w = 0; w < 4; w++)
			Program.Svayp (Igra.Slovo (w));
		Program.Dozhdatsya ();
		Assert.Equal (1, PlayerPrefs.GetInt ("Level"));
		Assert.Empty (Igra.Upr.PravSlova.Intersect (Slova));
		Assert.DoesNotContain (null, Igra.Upr.Bukvy);
		// The tutorial board has two words; finding both opens Menu and saves Tutorial as 1.
		Igra.Zagruzit ("Tutorials");
		Program.Svayp (Igra.Slovo (0));
		Program.Svayp (Igra.Slovo (1));
		Program.Dozhdatsya ();
		Assert.Equal ("Menu", Application.loadedLevelName);
		Assert.Equal (1, PlayerPrefs.GetInt ("Tutorial"));
	}

	[Fact]
	public void FoundMessage_HurriedByNewSwipe_LevelGoesOnWithWordsLeft () {
		Igra.Nachat ();
		Igra.Zagruzit ("Easy");
		Upravlenila Upr = Igra.Upr;
		Program.Svayp (0, 1, 2);
		// A new touch begins while the found message is still up. The message holds for one more
		// frame and is gone in the next.
		Kadr (TouchPhase.Began, 3);
		Kadr (TouchPhase.Moved, 3);
		PlayerLoop.Frame (Program.Kadr);
		Assert.True (Upr.SovpaloMessege.activeSelf);
		PlayerLoop.Frame (Program.Kadr);
		Assert.False (Upr.SovpaloMessege.activeSelf);
		Assert.Equal (1f, Upr.IschUgSl.UskoreniePropad);
		// The same controller is still live, so no scene was reloaded, and Level is still 0 with
		// words left.
		Assert.Same (Upr, Igra.Upr);
		Assert.Equal (0, PlayerPrefs.GetInt ("Level"));
	}

	[Fact]
	public void Hint_RevealsNextLetter_SpendsOne_RestoredOnNewStart () {
		Igra.Nachat ();
		PlayerPrefs.SetInt ("Podskazki", 2);
		Igra.Zagruzit ("Easy");
		ButtonPodskazka Podsk = Igra.Upr.ButPodsk.GetComponent<ButtonPodskazka> ();
		// One hint is spent to open the first marker only, and the counter reads 1 of the 2 saved.
		Podsk.Open ();
		Program.Dozhdatsya ();
		Assert.True (Podsk.MassivOcheredi [0].activeSelf);
		Assert.False (Podsk.MassivOcheredi [1].activeSelf);
		Assert.Equal ("1", Podsk.Podskazki.text);
		Igra.Zagruzit ("Easy");
		Assert.True (Igra.Upr.ButPodsk.GetComponent<ButtonPodskazka> ().MassivOcheredi [0].activeSelf);
	}

	[Fact]
	public void Hint_NothingWithoutHints_LastHiddenLetterFindsWord () {
		Igra.Nachat ();
		Igra.Zagruzit ("Easy");
		ButtonPodskazka Podsk = Igra.Upr.ButPodsk.GetComponent<ButtonPodskazka> ();
		// With no hints saved, none of the three kinds opens any marker.
		Podsk.Open ();
		Podsk.OpenFirstAndEnd ();
		Podsk.OpenSlovo ();
		Assert.DoesNotContain (Podsk.MassivOcheredi, m => m.activeSelf);
		PlayerPrefs.SetInt ("Podskazki", 3);
		// Three hints open the three letters of the first word one at a time. The third Open finds
		// the word, as a swipe would, and empties its three tiles.
		Podsk.Open ();
		Podsk.Open ();
		Assert.Equal (0, Igra.Upr.IschUgSl.s);
		Podsk.Open ();
		Assert.Equal (1, Igra.Upr.IschUgSl.s);
		Assert.All (Igra.Upr.Bukvy.Take (3), Assert.Null);
		Assert.NotNull (Igra.Upr.Bukvy [3]);
	}
}
