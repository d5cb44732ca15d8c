/*
 * Spends three hint counters kept in PlayerPrefs to reveal hidden letter cells and shows the
 * counters' values. MassivOcheredi and Pole are parallel per-cell arrays, and Upr's VybrBukvy,
 * Bukvy and Uvel use the same cell indices. RassBukv.KolichestvoIDlinnaSlov splits those indices
 * into consecutive segments. Each revealed cell is saved per scene, language and index so that
 * Start can restore it. When a segment has no hidden cell left, it is marked solved and Upr is
 * signalled.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonPodskazka : MonoBehaviour {
	public GameObject[] MassivOcheredi;
	private float TimeBezKasanij = 30;
	public Text Podskazki;
	public Text PodskazkiChasy;
	public Text PodskazkiSlovo;
	public Upravlenila Upr;
	public Image[] Pole;
	public Color ColorPerekraski;
	/// <summary>
	/// Starts at zero, so the first Update refreshes the labels at once and then every half second.
	/// </summary>
	private float TimeObnovleniya;
	public RasstanovkaBukv RassBukv;
	private AudioSource Aud;
	public AudioClip KolbochkaAud;
	public AudioClip ChasyAud;
	public AudioClip PalochkaAud;

	void Start(){
		Aud = GetComponent<AudioSource> ();
		if (PlayerPrefs.GetString ("Language") == "RUS") {
			for (int i = 0; i < MassivOcheredi.Length; i++) {
				// The key is the scene build index, then "PodskazkiRUS" or "PodskazkiENG", then
				// the cell index, so reveals are kept per level and per language.
				if (PlayerPrefs.GetInt (Application.loadedLevel.ToString () + "PodskazkiRUS" + i) == 1) {
					MassivOcheredi [i].SetActive (true);
					Pole [i].color = ColorPerekraski;
				}
			}
		} else {
			for (int i = 0; i < MassivOcheredi.Length; i++) {
				if (PlayerPrefs.GetInt (Application.loadedLevel.ToString () + "PodskazkiENG" + i) == 1) {
					MassivOcheredi [i].SetActive (true);
					Pole [i].color = ColorPerekraski;
				}
			}
		}
	}

	void Update(){
		TimeBezKasanij -= Time.deltaTime;
		TimeObnovleniya -= Time.deltaTime;
		if (TimeBezKasanij < 0)
			TimeBezKasanij = 30;
		foreach (Touch touch in Input.touches) {
			if (touch.phase == TouchPhase.Began)
				TimeBezKasanij = 30;
		}
		if (TimeObnovleniya <= 0) {
			TimeObnovleniya = 0.5f;
			// Only the general counter is compared, so at 100000 or more all three labels show
			// infinity whatever the other two hold.
			if (PlayerPrefs.GetInt ("Podskazki") < 100000) {
				Podskazki.text = PlayerPrefs.GetInt ("Podskazki") + "";
				PodskazkiChasy.text = PlayerPrefs.GetInt ("PodskazkiChasy") + "";
				PodskazkiSlovo.text = PlayerPrefs.GetInt ("PodskazkiSlovo") + "";
			} else {
				Podskazki.text = "∞";
				PodskazkiChasy.text = "∞";
				PodskazkiSlovo.text = "∞";
			}
		}
	}

	public void Open(){
		bool EstBukvy = false;
		// If every entry of Upr.Bukvy is null, nothing is spent or shown; the other two methods
		// use the same guard.
		for(int i=0;i<Upr.Bukvy.Length;i++){
			if(Upr.Bukvy[i] != null){
				EstBukvy = true;
				break;
			}
		}
		int d = 0;
		int z=0;
		int k = 0;
		if (PlayerPrefs.GetInt ("Podskazki") > 0 && EstBukvy == true) {
			if (Aud.isPlaying == false) {
				Aud.clip = KolbochkaAud;
				Aud.Play ();
			}
			for (int i = 0; i < MassivOcheredi.Length; i++) {
				// Picks the first cell that is neither shown nor solved, and the break below
				// limits one call to one cell and one hint.
				if (MassivOcheredi [i].activeInHierarchy == false && Upr.VybrBukvy [i] == false) {
					// Adds segment lengths until the running end d passes i. With lengths 3 and 4,
					// i = 5 gives d = 3, then d = 7 with z = 1, so the segment covers cells 3 to
					// 6.
					for (int r = 0; r < 100; r++) {
						d += RassBukv.KolichestvoIDlinnaSlov [r];
						if (i < d) {
							z = r;
							break;
						}
					}
					// Counts the hidden cells of that segment before i is shown, so k = 1 means
					// revealing i completes the segment.
					for (int f = d-RassBukv.KolichestvoIDlinnaSlov [z]; f < d; f++) {
						if (MassivOcheredi [f].activeInHierarchy == false) {
							k++;
						}
					}
					MassivOcheredi [i].SetActive (true);
					Pole [i].color = ColorPerekraski;
					PlayerPrefs.SetInt ("Podskazki", PlayerPrefs.GetInt ("Podskazki") - 1);
					if (PlayerPrefs.GetString ("Language") == "RUS")
						PlayerPrefs.SetInt (Application.loadedLevel.ToString () + "PodskazkiRUS" + i, 1);
					else
						PlayerPrefs.SetInt (Application.loadedLevel.ToString () + "PodskazkiENG" + i, 1);
					break;
				}
			}
			if (k == 1) {
				// Uvel is cleared and then holds only the completed segment's cells, which are
				// moved out of Bukvy.
				for (int j = 0; j < Upr.Uvel.Length; j++) {
					Upr.Uvel [j] = null;
				}
				for (int f = d-RassBukv.KolichestvoIDlinnaSlov [z]; f < d; f++) {
					MassivOcheredi [f].SetActive (true);
					Upr.VybrBukvy [f] = true;
					Upr.Uvel [f] = Upr.Bukvy [f];
					Upr.Bukvy [f] = null;
					Pole [f].color = Upr.Color [Upr.f];
					// These keys lack the "Podskazki" part, so they are separate from the reveal
					// keys that Start reads.
					if (PlayerPrefs.GetString ("Language") == "RUS")
						PlayerPrefs.SetInt (Application.loadedLevel.ToString () + "RUS" + f, 1);
					else
						PlayerPrefs.SetInt (Application.loadedLevel.ToString () + "ENG" + f, 1);
				}
				// Every completion colours with Upr.Color[Upr.f] and then advances Upr.f.
				Upr.f++;
				Upr.UgadIznSize = true;
				Upr.SovpaloMessege.SetActive (true);
				Upr.SovpaloMessege.GetComponent<IschezanieUgSlova> ().x = true;
				Upr.SovpaloMessege.GetComponent<Text> ().text = string.Empty;
				Upr.SovpaloMessege.GetComponent<IschezanieUgSlova> ().s += 1;
			}
		}
	}

	public void OpenFirstAndEnd(){
		bool EstBukvy = false;
		for(int i=0;i<Upr.Bukvy.Length;i++){
			if(Upr.Bukvy[i] != null){
				EstBukvy = true;
				break;
			}
		}
		if (PlayerPrefs.GetInt ("PodskazkiChasy") > 0 && EstBukvy == true) {
			int x = 0;
			int d = 0;
			int z = 0;
			int k = 0;
			for (int i = 0; i < MassivOcheredi.Length; i++) {
				if (Aud.isPlaying == false) {
					Aud.clip = ChasyAud;
					Aud.Play ();
				}
				if (MassivOcheredi [i].activeInHierarchy == false && Upr.VybrBukvy [i] == false) {
					MassivOcheredi [i].SetActive (true);
					Pole [i].color = ColorPerekraski;
					if (PlayerPrefs.GetString ("Language") == "RUS")
						PlayerPrefs.SetInt (Application.loadedLevel.ToString () + "PodskazkiRUS" + i, 1);
					else
						PlayerPrefs.SetInt (Application.loadedLevel.ToString () + "PodskazkiENG" + i, 1);
					// A call spends one PodskazkiChasy even though it may show two cells.
					PlayerPrefs.SetInt ("PodskazkiChasy", PlayerPrefs.GetInt ("PodskazkiChasy") - 1);
					x = i;
					break;
				}
			}
			for (int i = 0; i < 100; i++) {
				d += RassBukv.KolichestvoIDlinnaSlov [i];
				if (x < d) {
					k = i;
					break;
				}
			}
			// Searches backward from the segment's last cell for a hidden, unsolved cell. The
			// search stops before index 0, and z stays 0 if nothing is found.
			for (int i = d - 1; i > 0; i--) {
				if (MassivOcheredi [i].activeInHierarchy == false && Upr.VybrBukvy [i] == false) {
					MassivOcheredi [i].SetActive (true);
					Pole [i].color = ColorPerekraski;
					z = i;
					if (PlayerPrefs.GetString ("Language") == "RUS")
						PlayerPrefs.SetInt (Application.loadedLevel.ToString () + "PodskazkiRUS" + i, 1);
					else
						PlayerPrefs.SetInt (Application.loadedLevel.ToString () + "PodskazkiENG" + i, 1);
					break;
				}
			}

			// Uvel is cleared on every spend, even when no segment is completed.
			for (int i = 0; i < Upr.Uvel.Length; i++) {
				Upr.Uvel [i] = null;
			}
			// Every cell before x was already shown or solved, so z <= x + 1 means the segment has
			// no hidden cell left. For example, a hidden 4-cell segment 0..3 first shows cells 0
			// and 3 (z = 3 > 1), and the next call shows 1 and 2 (z = 2 <= 2), which completes it.
			if (z <= x + 1) {
				for (int f = d - 1; f > d-RassBukv.KolichestvoIDlinnaSlov [k]-1; f--) {
					MassivOcheredi [f].SetActive (true);
					Upr.VybrBukvy [f] = true;
					Upr.Uvel [f] = Upr.Bukvy [f];
					Upr.Bukvy [f] = null;
					Pole [f].color = Upr.Color [Upr.f];
					if (PlayerPrefs.GetString ("Language") == "RUS")
						PlayerPrefs.SetInt (Application.loadedLevel.ToString () + "RUS" + f, 1);
					else
						PlayerPrefs.SetInt (Application.loadedLevel.ToString () + "ENG" + f, 1);
				}
				Upr.f++;
				Upr.UgadIznSize = true;
				Upr.SovpaloMessege.SetActive (true);
				Upr.SovpaloMessege.GetComponent<IschezanieUgSlova> ().x = true;
				Upr.SovpaloMessege.GetComponent<Text> ().text = string.Empty;
				Upr.SovpaloMessege.GetComponent<IschezanieUgSlova> ().s += 1;
			}
		}
	}
	public void OpenSlovo(){
		bool EstBukvy = false;
		for(int i=0;i<Upr.Bukvy.Length;i++){
			if(Upr.Bukvy[i] != null){
				EstBukvy = true;
				break;
			}
		}
		if (PlayerPrefs.GetInt ("PodskazkiSlovo") > 0 && EstBukvy == true) {
			if (Aud.isPlaying == false) {
				Aud.clip = PalochkaAud;
				Aud.Play ();
			}
			int x = 0;
			int d = 0;
			for (int i = 0; i < MassivOcheredi.Length; i++) {
				if (MassivOcheredi [i].activeInHierarchy == false && Upr.VybrBukvy [i] == false) {
					x = i;
					PlayerPrefs.SetInt ("PodskazkiSlovo", PlayerPrefs.GetInt ("PodskazkiSlovo") - 1);
					break;
				}
			}
			for (int i = 0; i < 100; i++) {
				d += RassBukv.KolichestvoIDlinnaSlov [i];
				if (x < d)
					break;
			}
			for (int i = 0; i < Upr.Uvel.Length; i++) {
				Upr.Uvel [i] = null;
			}
			// Walks from d - 1 down to 0 and marks as solved every cell not yet in VybrBukvy. This
			// covers x's segment and any earlier cells that were shown but not solved.
			for (int i = d - 1; i >= 0; i--) {
				if (Upr.VybrBukvy [i] == false) {
					MassivOcheredi [i].SetActive (true);
					Upr.VybrBukvy [i] = true;
					Upr.Uvel [i] = Upr.Bukvy [i];
					Upr.Bukvy [i] = null;
					Pole [i].color = Upr.Color [Upr.f];
					if (PlayerPrefs.GetString ("Language") == "RUS")
						PlayerPrefs.SetInt (Application.loadedLevel.ToString () + "RUS" + i, 1);
					else
						PlayerPrefs.SetInt (Application.loadedLevel.ToString () + "ENG" + i, 1);
				}
			}
			// Unlike the other two methods, this one signals completion on every spend without
			// checking the segment.
			Upr.f++;
			Upr.UgadIznSize = true;
			Upr.SovpaloMessege.SetActive (true);
			Upr.SovpaloMessege.GetComponent<IschezanieUgSlova> ().x = true;
			Upr.SovpaloMessege.GetComponent<Text> ().text = string.Empty;
			Upr.SovpaloMessege.GetComponent<IschezanieUgSlova> ().s += 1;
		}
	}
}
