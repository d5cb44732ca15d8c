/*
 * Tests of the menu screens' scripts, each put together by hand instead of through a scene.
 * Igra.Novyj makes an object carrying one script, the test wires its fields to new objects, and
 * PlayerLoop.Frame then runs Awake, Start and Update. Update runs in the order the objects were
 * made. Touches are passed to the frames, and the result is read from saved values, object states,
 * sprites and texts.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

public class MenuTests {
	/// <summary>
	/// Three new objects made inactive, for fields that a script shows or hides, so a test can see
	/// which one it turned on.
	/// </summary>
	static GameObject[] Skrytye () {
		GameObject[] Go = { new GameObject (), new GameObject (), new GameObject () };
		foreach (GameObject G in Go)
			G.SetActive (false);
		return Go;
	}

	/// <summary>A bonus whose stored start lies Proshlo before now; its first frame shows the rest.</summary>
	static Bonus Zapustit (Func<DateTime, TimeSpan> Proshlo, out int Ostatok) {
		// Stores a bonus start lying Proshlo before now, split into hour, minute, second and a day
		// number (whole days of ticks). The loop retries when the clock's second changes before
		// the frame ends, so Ostatok, worked out from the same Seychas, matches what the script
		// saw.
		while (true) {
			DateTime Seychas = DateTime.Now;
			TimeSpan P = Proshlo (Seychas);
			DateTime Nachalo = Seychas - P;
			PlayerPrefs.SetInt ("PervyjRaz", 1);
			PlayerPrefs.SetInt ("Hours", Nachalo.Hour);
			PlayerPrefs.SetInt ("Minutes", Nachalo.Minute);
			PlayerPrefs.SetInt ("Secunds", Nachalo.Second);
			PlayerPrefs.SetInt ("Den", (int)(Nachalo.Ticks / TimeSpan.TicksPerDay));
			Bonus B = Igra.Novyj<Bonus> ();
			B.Times = B.gameObject.AddComponent<Text> ();
			B.GOBonus = Skrytye () [0];
			B.Kolbochki = Skrytye ();
			B.Chasy = Skrytye ();
			B.Palochki = Skrytye ();
			PlayerLoop.Frame (0.01f);
			// Elapsed 9 min 30 s gives 7199 - 570 = 6629.
			Ostatok = 7199 - (int)P.TotalSeconds;
			if (DateTime.Now.Second == Seychas.Second)
				return B;
		}
	}

	static string Pokaz (int Ostatok) {
		// Hours, minutes and seconds, unpadded: 6629 gives "BONUS: 1'50'29".
		return "BONUS: " + Ostatok / 3600 + "'" + Ostatok / 60 % 60 + "'" + Ostatok % 60;
	}

	[Fact]
	public void Bonus_ShowsRestOfTwoHours_ChestAddsOneHint () {
		Igra.Nachat ();
		// For a clock second up to 57 the elapsed seconds exceed it, so the stored start second
		// wraps into the previous minute.
		Bonus B = Zapustit (Seychas => new TimeSpan (0, 9, Math.Min (Seychas.Second + 1, 58)), out int Ostatok);
		Assert.Equal (Pokaz (Ostatok), B.Times.text);
		B.OpenOne ();
		Assert.Equal (1, PlayerPrefs.GetInt ("Podskazki") + PlayerPrefs.GetInt ("PodskazkiChasy") + PlayerPrefs.GetInt ("PodskazkiSlovo"));
		Assert.True (B.Kolbochki [0].activeSelf || B.Chasy [0].activeSelf || B.Palochki [0].activeSelf);
	}

	[Fact]
	public void Bonus_ElapsedAcrossBorrows_TwoHoursPastShowsBonusAndRestarts () {
		Igra.Nachat ();
		// One minute more than the clock's minute, so the stored start minute wraps into the
		// previous hour.
		Bonus B = Zapustit (Seychas => new TimeSpan (0, Seychas.Minute + 1, 0), out int Ostatok);
		Assert.Equal (Pokaz (Ostatok), B.Times.text);
		// Near the end of the two hours: at clock second 10 the elapsed time is 7200 - 49 = 7151 s
		// and Ostatok is 48, shown as "BONUS: 0'0'48".
		B = Zapustit (Seychas => TimeSpan.FromSeconds (7200 - Math.Max (2, 59 - Seychas.Second)), out Ostatok);
		Assert.Equal (Pokaz (Ostatok), B.Times.text);
		// Less than a day ago, but on the previous day number. At 10:20:30 the start is 10:59:59
		// of the day before, which is far past two hours.
		B = Zapustit (Seychas => TimeSpan.FromDays (1) - TimeSpan.FromSeconds (Math.Max (1, 3599 - Seychas.Minute * 60 - Seychas.Second)), out Ostatok);
		Assert.True (B.GOBonus.activeSelf);
		B = Zapustit (Seychas => new TimeSpan (1, 0, 1, 0), out Ostatok);
		Assert.True (B.GOBonus.activeSelf);
		// Past two hours the bonus shows, the count starts again from 1'59'59, and the current
		// hour is saved as the new start.
		B = Zapustit (Seychas => new TimeSpan (2, 5, 0), out Ostatok);
		Assert.True (B.GOBonus.activeSelf);
		Assert.Equal ("BONUS: 1'59'59", B.Times.text);
		Assert.Equal (DateTime.Now.Hour, PlayerPrefs.GetInt ("Hours"));
	}

	/// <summary>
	/// A shop object tagged Shop with Purchaser20, and a BuyInShop whose seven Image fields share
	/// one Image. A frame runs so both scripts wake.
	/// </summary>
	static BuyInShop Magazin () {
		GameObject Shop = new GameObject ("Shop");
		Shop.tag = "Shop";
		Shop.AddComponent<Purchaser20> ();
		BuyInShop Buy = Igra.Novyj<BuyInShop> ();
		Buy.Kolbochki = Buy.KolbochkiMini = Buy.Chasy = Buy.ChasyMini = Buy.Palochki = Buy.PalochkiMini = Buy.Unlimited = Shop.AddComponent<Image> ();
		Buy.ComplitedUnlimited = Skrytye () [0];
		Buy.UnlimGO = new GameObject ();
		PlayerLoop.Frame (0.1f);
		return Buy;
	}

	[Fact]
	public void Shop_UnpaidGrantsNothing_PaidGrants () {
		Igra.Nachat ();
		BuyInShop Buy = Magazin ();
		// Igra.Nachat sets PlatformStore.Paid to false, so this purchase grants nothing.
		Buy.Buy ();
		Assert.Equal (0, PlayerPrefs.GetInt ("Podskazki"));
		PlatformStore.Paid = true;
		Buy.Buy ();
		Assert.Equal (Purchaser20.KolichestvoZaPokupku, PlayerPrefs.GetInt ("Podskazki"));
	}

	[Fact]
	public void Shop_OnlyPickedOfferBought_UnlimitedGrantsProAndInfinity () {
		Igra.Nachat ();
		PlatformStore.Paid = true;
		BuyInShop Buy = Magazin ();
		Buy.BuyChasy ();
		Buy.Buy ();
		Assert.Equal (10, PlayerPrefs.GetInt ("PodskazkiChasy"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Podskazki") + PlayerPrefs.GetInt ("PodskazkiSlovo"));
		Buy.BuyUnlimited ();
		Buy.Buy ();
		// Nachat clears every saved value and sets Paid back to false. PRO must therefore come
		// from Restores, and a shop built afterwards must show its completed mark from its first
		// frame.
		Igra.Nachat ();
		Magazin ().Restores ();
		Assert.Equal (1, PlayerPrefs.GetInt ("PRO"));
		Assert.True (Magazin ().ComplitedUnlimited.activeSelf);
		Igra.Zagruzit ("Easy");
		ButtonPodskazka Podsk = Igra.Upr.ButPodsk.GetComponent<ButtonPodskazka> ();
		// With PRO saved, each of the three hint counters on a level reads ∞.
		Assert.Equal ("∞∞∞", Podsk.Podskazki.text + Podsk.PodskazkiChasy.text + Podsk.PodskazkiSlovo.text);
	}

	[Fact]
	public void Sound_SmenaTurnsSoundOff_EnabledSoundThenMutes () {
		Igra.Nachat ();
		Sound S = Igra.Novyj<Sound> ();
		S.Vkl = new Sprite ();
		S.Vykl = new Sprite ();
		S.But1 = S.But2 = S.But3 = new GameObject ();
		Image Knopka = S.But1.AddComponent<Image> ();
		PlayerLoop.Frame (0.1f);
		// With no Zvuk saved, Smena turns the sound off: it saves 1 and puts the off sprite on the
		// button.
		S.Smena ();
		Assert.Equal (1, PlayerPrefs.GetInt ("Zvuk"));
		Assert.Same (S.Vykl, Knopka.sprite);
		AudioSource Muzyka = Igra.Novyj<AudioSource> ();
		Muzyka.gameObject.AddComponent<EnabledSound> ();
		// Once Zvuk is 1, EnabledSound silences the source on its object within a frame.
		PlayerLoop.Frame (0.1f);
		Assert.Equal (0f, Muzyka.volume);
	}

	[Fact]
	public void Scroll_SwipeLeftSnapsToNearestPage () {
		Igra.Nachat ();
		Scroll S = Igra.Novyj<Scroll> ();
		S.Speed = 20;
		// A frame with no touch, so the script wakes before any touch arrives.
		PlayerLoop.Frame (0.1f);
		PlayerLoop.Frame (0.1f, Program.Kasanie (TouchPhase.Began, new Vector2 (500, 900)));
		PlayerLoop.Frame (0.1f, Program.Kasanie (TouchPhase.Moved, new Vector2 (200, 900)));
		PlayerLoop.Frame (0.1f, Program.Kasanie (TouchPhase.Ended, new Vector2 (200, 900)));
		// A 300 px drag to the left is expected to leave the object exactly at x −540 in the frame
		// the touch ends.
		Assert.Equal (new Vector3 (-540, 0, 0), S.transform.localPosition);
	}

	[Fact]
	public void ScrollInfo_MoveChangesSlider_TextFollows () {
		Igra.Nachat ();
		ScrollInfo Info = Igra.Novyj<ScrollInfo> ();
		ScrollTextInfoSlider Tekst = Igra.Novyj<ScrollTextInfoSlider> ();
		// Both scripts read one Slider. Info was made first, so in each frame it moves the slider
		// before the text script follows it.
		Info._slider = Tekst._slider = Igra.Novyj<Slider> ();
		Tekst.ScrollText = new GameObject ().transform;
		PlayerLoop.Frame (0.1f, Program.Kasanie (TouchPhase.Began, new Vector2 (0, 1000)));
		PlayerLoop.Frame (0.1f, Program.Kasanie (TouchPhase.Moved, new Vector2 (0, 1300)));
		Assert.Equal (300f, Info._slider.value);
		Assert.Equal (300f, Tekst.ScrollText.localPosition.y);
	}

	[Fact]
	public void Progress_SliderAndSunShowSavedCount () {
		Igra.Nachat ();
		PlayerPrefs.SetInt ("ProjdenoLevels", 2);
		SliderProjdenoLevels Polzunok = Igra.Novyj<SliderProjdenoLevels> ();
		Polzunok.gameObject.AddComponent<Slider> ();
		Polzunok.NamePP = "ProjdenoLevels";
		Polzunok.x = true;
		Polzunok.txt = Polzunok.gameObject.AddComponent<Text> ();
		SolnceProgress Solnce = Igra.Novyj<SolnceProgress> ();
		Solnce.NamePP = "ProjdenoLevels";
		Solnce.Img = new Sprite[] { new Sprite (), new Sprite (), new Sprite (), new Sprite () };
		Solnce.gameObject.AddComponent<Image> ();
		// Two saved levels set the slider to 2, the label to "+2" and the sun to the sprite at
		// index 2.
		PlayerLoop.Frame (0.1f);
		Assert.Equal (2f, Polzunok.GetComponent<Slider> ().value);
		Assert.Equal ("+2", Polzunok.txt.text);
		Assert.Same (Solnce.Img [2], Solnce.GetComponent<Image> ().sprite);
	}

	[Fact]
	public void QuickAccess_ActOpens_SecondActClosesOnceButtonBackAndNoInfoOpen () {
		Igra.Nachat ();
		VyvodScrolla V = Igra.Novyj<VyvodScrolla> ();
		BystryjDostupInfo Info = Igra.Novyj<BystryjDostupInfo> ();
		V.GO = new GameObject[] { Info.gameObject };
		V.ButtonScroll = new GameObject ().transform;
		V.ButtonScroll.localPosition = new Vector2 (400, 0);
		V.v2 = new Vector2 (100, 0);
		V.Slid = Igra.Novyj<Slider> ().gameObject;
		V.Scroll = new GameObject ().transform;
		V.Panel = new GameObject ();
		V.Act ();
		Assert.True (V.Panel.activeSelf);
		Assert.False (V.Slid.activeSelf);
		for (int i = 0; i < 30; i++)
			PlayerLoop.Frame (0.1f);
		Info.s = true;
		// While Info.s is true, the second Act leaves the panel open even after six seconds of
		// frames. It closes in the first frame after Info.s turns false.
		V.Act ();
		for (int i = 0; i < 60; i++)
			PlayerLoop.Frame (0.1f);
		Assert.True (V.Panel.activeSelf);
		Info.s = false;
		PlayerLoop.Frame (0.1f);
		Assert.False (V.Panel.activeSelf);
		Assert.True (V.Slid.activeSelf);
		Assert.False (Info.gameObject.activeSelf);
	}

	[Fact]
	public void DeactAnimka_HidesAfterOnePointTwoSeconds () {
		Igra.Nachat ();
		DeactAnimka A = Igra.Novyj<DeactAnimka> ();
		PlayerLoop.Frame (0.5f);
		PlayerLoop.Frame (0.5f);
		Assert.True (A.gameObject.activeSelf);
		// After 1 s of frames the object is still active; after 1.5 s it is hidden, which fits a
		// 1.2 s delay.
		PlayerLoop.Frame (0.5f);
		Assert.False (A.gameObject.activeSelf);
	}
}
