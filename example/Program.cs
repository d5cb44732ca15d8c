/*
 * The terminal host: does the engine's part for the game. It keeps the saved values in a file,
 * loads the first scene, runs frames through the engine stand-in (between typed lines, the time
 * that passed on the clock), turns typed lines into the touches and button clicks that the engine
 * would deliver, and prints what the screen would show.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	/// <summary>Seconds of one frame.</summary>
	public const float Kadr = 0.1f;
	/// <summary>The saved values between runs, in the folder that the game is started from.</summary>
	const string Sohranenie = "PlayerPrefs.json";
	static readonly Stopwatch Chasy = Stopwatch.StartNew ();

	public static void Main () {
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		PlayerPrefs.file = Sohranenie;
		Sceny.Zaregistrirovat ();
		Application.LoadLevel (Sceny.Pervaya);
		Dozhdatsya ();
		Pokazat ("");
		string Stroka;
		while ((Stroka = Console.ReadLine ()) != null) {
			Stroka = Stroka.Trim ().ToLowerInvariant ();
			if (Stroka == "quit")
				break;
			Projti ();
			Pokazat (Vypolnit (Stroka));
		}
	}

	/// <summary>Does what a typed line asks in the scene shown; returns the message it brought.</summary>
	static string Vypolnit (string Stroka) {
		Language Yazyk = Najti<Language> ();
		ButtonPlay Play = Najti<ButtonPlay> ();
		ButtonPodskazka Podsk = Najti<ButtonPodskazka> ();
		Bonus B = Najti<Bonus> ();
		BuyInShop Buy = Najti<BuyInShop> ();
		switch (Stroka) {
		case "rus" when Yazyk != null: Yazyk.Rus (); break;
		case "eng" when Yazyk != null: Yazyk.Eng (); break;
		case "easy" when Play != null: Play.Easy (); Play.Load (); break;
		case "medium" when Play != null: Play.Medium (); Play.Load (); break;
		case "hard" when Play != null: Play.Hard (); Play.Load (); break;
		case "hint" when Podsk != null: Podsk.Open (); PlayerLoop.Frame (Kadr); break;
		case "clock" when Podsk != null: Podsk.OpenFirstAndEnd (); PlayerLoop.Frame (Kadr); break;
		case "word" when Podsk != null: Podsk.OpenSlovo (); PlayerLoop.Frame (Kadr); break;
		case "menu" when Podsk != null: Application.LoadLevel ("Menu"); break;
		case "chest 1" when B != null && B.GOBonus.activeInHierarchy: B.OpenOne (); break;
		case "chest 2" when B != null && B.GOBonus.activeInHierarchy: B.OpenTwo (); break;
		case "chest 3" when B != null && B.GOBonus.activeInHierarchy: B.OpenThree (); break;
		case "offer hints" when Buy != null: Buy.BuyKolbochki (); break;
		case "offer clocks" when Buy != null: Buy.BuyChasy (); break;
		case "offer words" when Buy != null: Buy.BuyPalochki (); break;
		case "offer unlimited" when Buy != null: Buy.BuyUnlimited (); break;
		case "buy" when Buy != null: Buy.Buy (); break;
		case "restore" when Buy != null: Buy.Restores (); break;
		case "sound" when B != null: Najti<Sound> ().Smena (); break;
		case "left" when B != null: Protyanut (new Vector2 (800, 960), new Vector2 (500, 960)); break;
		case "right" when B != null: Protyanut (new Vector2 (500, 960), new Vector2 (800, 960)); break;
		case "up" when B != null: Protyanut (new Vector2 (540, 800), new Vector2 (540, 1100)); break;
		case "down" when B != null: Protyanut (new Vector2 (540, 1100), new Vector2 (540, 800)); break;
		case "panel" when B != null: Najti<VyvodScrolla> ().Act (); break;
		default:
			int[] Nomera = Podsk != null ? Plitki (Stroka) : null;
			if (Nomera == null)
				return "not understood here: " + Stroka;
			Svayp (Nomera);
			break;
		}
		string Soobsh = Soobschenie ();
		Dozhdatsya ();
		return Soobsh;
	}

	/// <summary>Tile numbers of a board, or null when the line holds anything else.</summary>
	static int[] Plitki (string Stroka) {
		string[] Chasti = Stroka.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		int N = Najti<RasstanovkaBukv> ().Bukvy.Length;
		int[] Nomera = new int[Chasti.Length];
		for (int i = 0; i < Chasti.Length; i++)
			if (!int.TryParse (Chasti [i], out Nomera [i]) || Nomera [i] < 0 || Nomera [i] >= N)
				return null;
		return Nomera.Length > 0 ? Nomera : null;
	}

	/// <summary>
	/// One swipe, a frame a touch: it begins on the first tile, moves over each tile in turn
	/// (the first one too) and ends on the last.
	/// </summary>
	public static void Svayp (params int[] Nomera) {
		GameObject[] Bukvy = Najti<RasstanovkaBukv> ().Bukvy;
		PlayerLoop.Frame (Kadr, Kasanie (TouchPhase.Began, Bukvy [Nomera [0]].transform.position));
		foreach (int Nomer in Nomera)
			PlayerLoop.Frame (Kadr, Kasanie (TouchPhase.Moved, Bukvy [Nomer].transform.position));
		PlayerLoop.Frame (Kadr, Kasanie (TouchPhase.Ended, Bukvy [Nomera [Nomera.Length - 1]].transform.position));
	}

	/// <summary>One drag, a frame a touch: it begins at Ot, moves to Do and ends there.</summary>
	static void Protyanut (Vector2 Ot, Vector2 Do) {
		PlayerLoop.Frame (Kadr, Kasanie (TouchPhase.Began, Ot));
		PlayerLoop.Frame (Kadr, Kasanie (TouchPhase.Moved, Do));
		PlayerLoop.Frame (Kadr, Kasanie (TouchPhase.Ended, Do));
	}

	public static Touch Kasanie (TouchPhase Faza, Vector2 Mesto) {
		return new Touch { phase = Faza, position = Mesto };
	}

	static T Najti<T> () where T : Component {
		return UnityEngine.Object.FindObjectOfType<T> ();
	}

	/// <summary>Runs the time that passed on the clock and not yet in frames, a frame of at most a second at a time.</summary>
	static void Projti () {
		for (double Ostalos = Chasy.Elapsed.TotalSeconds - Time.time; Ostalos > 0; Ostalos -= 1)
			PlayerLoop.Frame ((float)Math.Min (Ostalos, 1));
	}

	/// <summary>Runs frames until the screen is still: messages gone, scene loads done, counts shown.</summary>
	public static void Dozhdatsya () {
		int Tiho = 0;
		for (int i = 0; i < 300 && Tiho < 6; i++) {
			PlayerLoop.Frame (Kadr);
			Tiho = Spokojno () ? Tiho + 1 : 0;
		}
	}

	static bool Spokojno () {
		foreach (ActGoTime Act in UnityEngine.Object.FindObjectsOfType<ActGoTime> ())
			if (Act.enabled)
				return false;
		foreach (Upravlenila Upr in UnityEngine.Object.FindObjectsOfType<Upravlenila> ())
			if (Upr.UgadIznSize)
				return false;
		foreach (VyvodScrolla Vyvod in UnityEngine.Object.FindObjectsOfType<VyvodScrolla> ())
			if (Vyvod.d || Vyvod.g && !Vyvod.a)
				return false;
		return UnityEngine.Object.FindObjectsOfType<IschezanieUgSlova> ().Length == 0
			&& UnityEngine.Object.FindObjectsOfType<DeactAnimka> ().Length == 0;
	}

	/// <summary>The messages that the board shows right now.</summary>
	static string Soobschenie () {
		Upravlenila Upr = Najti<Upravlenila> ();
		if (Upr == null)
			return "";
		string S = "";
		string Najdeno = Upr.SovpaloMessege.GetComponent<Text> ().text;
		if (Upr.SovpaloMessege.activeSelf)
			S += "found " + (Najdeno == "" ? "a word by the hint" : Najdeno) + "! ";
		if (Upr.VveditePoDrugomu.activeSelf)
			S += "right word, other tiles: trace it on its own. ";
		if (Upr.MessegePovtorVved.activeSelf)
			S += "tried already: " + Upr.TextSlovoNeZagadyvali.text + ". ";
		if (Upr.KolbochkaAnim.activeSelf)
			S += "bonus: a hint. ";
		if (Upr.ChasyAnim.activeSelf)
			S += "bonus: a clock. ";
		if (Upr.PalochkaAnim.activeSelf)
			S += "bonus: a word. ";
		return S;
	}

	static void Pokazat (string Soobsh) {
		Console.WriteLine ("== " + Application.loadedLevelName);
		if (Soobsh != "")
			Console.WriteLine (Soobsh);
		ButtonPlay Play = Najti<ButtonPlay> ();
		RasstanovkaBukv Rass = Najti<RasstanovkaBukv> ();
		if (Najti<Language> () != null)
			Console.WriteLine ("Choose a language: rus or eng");
		else if (Play != null) {
			Console.WriteLine (Play.NameSlozhnost.text + ". Play: easy, medium or hard");
			Menu ();
		} else if (Rass != null)
			Doska (Rass);
		Console.WriteLine ("(quit ends)");
	}

	/// <summary>The Menu's other parts, a line each, and what can be typed for them.</summary>
	static void Menu () {
		string Zagolovki = "";
		foreach (LanguageForText L in UnityEngine.Object.FindObjectsOfType<LanguageForText> ())
			Zagolovki += (Zagolovki == "" ? "" : " | ") + L.GetComponent<Text> ().text + (L.Imgs ? " [" + L.Img.sprite.name + "]" : "");
		Console.WriteLine ("Pages: " + Zagolovki);
		Bonus B = Najti<Bonus> ();
		string Sunduki = "";
		for (int i = 0; i < B.Kolbochki.Length && B.GOBonus.activeInHierarchy; i++)
			Sunduki += (i == 0 ? "; chests: " : ", ") + (i + 1) + " " + (B.Kolbochki [i].activeSelf ? "gave a hint" : B.Chasy [i].activeSelf
				? "gave a clock" : B.Palochki [i].activeSelf ? "gave a word" : "closed");
		Console.WriteLine (B.Times.text + Sunduki);
		BuyInShop Buy = Najti<BuyInShop> ();
		string Vybor = Buy.Kolbochki.color.a > 0.5f ? "hints" : Buy.Chasy.color.a > 0.5f ? "clocks" : Buy.Palochki.color.a > 0.5f ? "words" : "unlimited";
		Console.WriteLine ("Shop: offer " + Vybor + (Buy.ComplitedUnlimited.activeSelf ? ", Unlimited bought" : ", Unlimited not bought")
			+ "; you have hints " + PlayerPrefs.GetInt ("Podskazki") + ", clocks " + PlayerPrefs.GetInt ("PodskazkiChasy")
			+ ", words " + PlayerPrefs.GetInt ("PodskazkiSlovo"));
		Sound Zvuk = Najti<Sound> ();
		Console.WriteLine ("Sound " + (Zvuk.But1.GetComponent<Image> ().sprite == Zvuk.Vykl ? "off" : "on"));
		Console.WriteLine ("Page " + (Math.Round (-Najti<Scroll> ().transform.localPosition.x / 540) + 1) + " of 3; info text at "
			+ Najti<ScrollInfo> ().Scroll.localPosition.y + "; quick access " + (Najti<VyvodScrolla> ().Panel.activeSelf ? "open" : "closed"));
		Console.WriteLine ("Progress " + Najti<SliderProjdenoLevels> ().txt.text + ", sun " + Najti<SolnceProgress> ().GetComponent<Image> ().sprite.name);
		Console.WriteLine ("Also: chest 1, 2 or 3 (while the chests show); offer hints, clocks, words or unlimited; buy; restore; sound;"
			+ " left, right (pages); up, down (info); panel");
	}

	/// <summary>Tile number and letter, row by row as they lie: * found, ? hinted.</summary>
	static void Doska (RasstanovkaBukv Rass) {
		Upravlenila Upr = Rass.Upr;
		ButtonPodskazka Podsk = Rass.ButPodsk;
		int Storona = (int)Math.Round (Math.Sqrt (Rass.Bukvy.Length));
		for (int Ryad = 0; Ryad < Storona; Ryad++) {
			string Linija = "";
			for (int Kolonka = 0; Kolonka < Storona; Kolonka++) {
				int i = Ryad * Storona + (Ryad % 2 == 0 ? Kolonka : Storona - 1 - Kolonka);
				string Metka = Upr.Bukvy [i] == null ? "*" : Podsk.MassivOcheredi [i].activeSelf ? "?" : " ";
				Linija += i.ToString ().PadLeft (4) + Rass.Bukvy [i].GetComponentInChildren<Text> ().text + Metka;
			}
			Console.WriteLine (Linija);
		}
		Console.WriteLine (Upr.Score.text + "  hints: " + Podsk.Podskazki.text + ", clocks: " + Podsk.PodskazkiChasy.text
			+ ", words: " + Podsk.PodskazkiSlovo.text);
		Console.WriteLine ("Swipe: tile numbers in turn (0 1 2); or hint, clock, word; menu goes back");
	}
}
