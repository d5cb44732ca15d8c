// The game as its tests start it: a fresh engine stand-in with the example's scenes.
using System.Linq;
using UnityEngine;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Android;

[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

static class Igra {
	public static AndroidAppodealClient Reklama { get { return (AndroidAppodealClient)Appodeal.Client; } }
	public static Upravlenila Upr { get { return Object.FindObjectOfType<Upravlenila> (); } }

	public static void Nachat (string Yazyk = "ENG") {
		PlayerLoop.Reset ();
		Sceny.Zaregistrirovat ();
		PlayerPrefs.SetString ("Language", Yazyk);
		Reklama.AppKey = null;
		Reklama.AdTypes = Reklama.LastShown = 0;
		Reklama.LocationCheckOff = false;
		PlatformStore.Paid = false;
	}

	/// <summary>Loads a scene and runs it until the screen is still.</summary>
	public static void Zagruzit (string Scena) {
		Application.LoadLevel (Scena);
		Program.Dozhdatsya ();
	}

	/// <summary>The tiles of the board's word w, in order.</summary>
	public static int[] Slovo (int w) {
		int[] Dliny = Upr.RastBukv.KolichestvoIDlinnaSlov;
		return Enumerable.Range (Dliny.Take (w).Sum (), Dliny [w]).ToArray ();
	}

	public static T Novyj<T> () where T : Component, new() {
		return new GameObject (typeof (T).Name).AddComponent<T> ();
	}
}
