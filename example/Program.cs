/*
 * The terminal host: does the engine's part for the game. It loads the first scene, runs frames
 * through the engine stand-in, turns typed lines into the touches and button clicks that the
 * engine would deliver, and prints what the screen would show.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	/// <summary>Seconds of one frame.</summary>
	public const float Kadr = 0.1f;

	public static void Main () {
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		Sceny.Zaregistrirovat ();
		Application.LoadLevel (Sceny.Pervaya);
		Dozhdatsya ();
		Pokazat ("");
		string Stroka;
		while ((Stroka = Console.ReadLine ()) != null) {
			Stroka = Stroka.Trim ().ToLowerInvariant ();
			if (Stroka == "quit")
				break;
			Pokazat (Vypolnit (Stroka));
		}
	}

	/// <summary>Does what a typed line asks in the scene shown; returns the message it brought.</summary>
	static string Vypolnit (string Stroka) {
		Language Yazyk = UnityEngine.Object.FindObjectOfType<Language> ();
		ButtonPlay Play = UnityEngine.Object.FindObjectOfType<ButtonPlay> ();
		ButtonPodskazka Podsk = UnityEngine.Object.FindObjectOfType<ButtonPodskazka> ();
		switch (Stroka) {
		case "rus" when Yazyk != null: Yazyk.Rus (); break;
		case "eng" when Yazyk != null: Yazyk.Eng (); break;
		case "easy" when Play != null: Play.Easy (); Play.Load (); break;
		case "medium" when Play != null: Play.Medium (); Play.Load (); break;
		case "hard" when Play != null: Play.Hard (); Play.Load (); break;
		case "hint" when Podsk != null: Podsk.Open (); PlayerLoop.Frame (Kadr); break;
		case "clock" when Podsk != null: Podsk.OpenFirstAndEnd (); PlayerLoop.Frame (Kadr); break;
		case "word" when Podsk != null: Podsk.OpenSlovo (); PlayerLoop.Frame (Kadr); break;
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
		int N = UnityEngine.Object.FindObjectOfType<RasstanovkaBukv> ().Bukvy.Length;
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
		GameObject[] Bukvy = UnityEngine.Object.FindObjectOfType<RasstanovkaBukv> ().Bukvy;
		PlayerLoop.Frame (Kadr, Kasanie (TouchPhase.Began, Bukvy [Nomera [0]]));
		foreach (int Nomer in Nomera)
			PlayerLoop.Frame (Kadr, Kasanie (TouchPhase.Moved, Bukvy [Nomer]));
		PlayerLoop.Frame (Kadr, Kasanie (TouchPhase.Ended, Bukvy [Nomera [Nomera.Length - 1]]));
	}

	static Touch Kasanie (TouchPhase Faza, GameObject Plitka) {
		return new Touch { phase = Faza, position = Plitka.transform.position };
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
		return UnityEngine.Object.FindObjectsOfType<IschezanieUgSlova> ().Length == 0
			&& UnityEngine.Object.FindObjectsOfType<DeactAnimka> ().Length == 0;
	}

	/// <summary>The messages that the board shows right now.</summary>
	static string Soobschenie () {
		Upravlenila Upr = UnityEngine.Object.FindObjectOfType<Upravlenila> ();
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
		ButtonPlay Play = UnityEngine.Object.FindObjectOfType<ButtonPlay> ();
		RasstanovkaBukv Rass = UnityEngine.Object.FindObjectOfType<RasstanovkaBukv> ();
		if (UnityEngine.Object.FindObjectOfType<Language> () != null)
			Console.WriteLine ("Choose a language: rus or eng");
		else if (Play != null)
			Console.WriteLine (Play.NameSlozhnost.text + ". Play: easy, medium or hard");
		else if (Rass != null)
			Doska (Rass);
		Console.WriteLine ("(quit ends)");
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
		Console.WriteLine ("Swipe: tile numbers in turn (0 1 2); or hint, clock, word");
	}
}
