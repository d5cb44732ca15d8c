/*
 * Builds a word-puzzle board from a list of word lengths, choosing one word per length from the
 * sibling Slovar lists in the language stored in PlayerPrefs. Awake runs first. On the first visit
 * for this difficulty it draws random words, skips any word among the 100 most recently used, and
 * saves the chosen indices. On later visits it rebuilds the same words from those saved indices.
 * It then hands the words to Upr. Start, which Unity calls after Awake, numbers the letters,
 * configures each tile, writes the letters and records the current scene name.
 */
using UnityEngine;
using UnityEngine.UI;

public class RasstanovkaBukv : MonoBehaviour {


	/// <summary>
	/// Letter tiles in board order. Each tile needs an Image and at least two Text children: the
	/// first shows a letter and the second shows a hint number.
	/// </summary>
	public GameObject[] Bukvy; 
	/// <summary>
	/// Per-tile hint labels filled by Start, so its length must be at least Bukvy.Length.
	/// </summary>
	public string[] NumberPodskazki; 
	/// <summary>
	/// Receives the chosen words in PravSlova and the tile references in Bukvy; both arrays must
	/// already be sized by the inspector.
	/// </summary>
	public Upravlenila Upr;
	/// <summary>
	/// Receives each tile's hint label in MassivOcheredi and its Image in Pole, indexed the same
	/// way as Bukvy.
	/// </summary>
	public ButtonPodskazka ButPodsk;
	/// <summary>
	/// One entry per word, giving that word's letter count. Only values 3 to 9 choose a word; any
	/// other value leaves the matching PravSlova slot untouched.
	/// </summary>
	public int[] KolichestvoIDlinnaSlov;
	/// <summary>
	/// Concatenation of all chosen words, one character per tile in board order; Start writes it
	/// onto the tiles.
	/// </summary>
	public string Name;
	public Color32 StartColor;
	Slovar AllSlova;
	/// <summary>
	/// Part of every PlayerPrefs key this script builds, so each difficulty keeps its own saved
	/// words.
	/// </summary>
	public string Slozhnost;

	void Awake()
	{
		// Must be found on this same GameObject; every branch below indexes its word arrays.
		AllSlova = GetComponent<Slovar> ();
		if (PlayerPrefs.GetString ("Language") == "RUS") {
			// A zero flag means no words have been saved for this difficulty and language yet, so
			// fresh words are drawn. The flag is set right away, so later loads take the restore
			// branch.
			if (PlayerPrefs.GetInt ("Level" + Slozhnost + "RUS") == 0) {
				PlayerPrefs.SetInt ("Level" + Slozhnost + "RUS", 1);
				// The loop counter may be decremented inside a branch, so a rejected word retries
				// the same slot rather than advancing.
				for (int i = 0; i < KolichestvoIDlinnaSlov.Length; i++) {
					if (KolichestvoIDlinnaSlov [i] == 3) {
						// The integer Random.Range excludes its maximum, so the index lies in
						// 0..Length-1. An empty list makes the next indexing throw.
						int Selectedslovo = Random.Range (0, AllSlova.Three.Length);
							bool UzheBylo = false;
							// Scans all 100 history slots, PoslSlovo0 to PoslSlovo99. The history
							// keys carry no difficulty or language, so a word used anywhere in the
							// game blocks a repeat until it is overwritten.
							for (int i2 = 0; i2 < 100; i2++) {
								if (AllSlova.Three[Selectedslovo] == PlayerPrefs.GetString("PoslSlovo"+i2)){
									UzheBylo=true;
								}
							}
							if (!UzheBylo){
							Upr.PravSlova [i] = AllSlova.Three [Selectedslovo];
								// Saves the index, not the word, under a key built from the stored
								// Level number. For example, Level 2, Slozhnost "A" and slot 1
								// give the key "2ARUS1Three". The restore branch reads the same
								// key back.
								PlayerPrefs.SetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"RUS"+i+"Three",Selectedslovo);
								// NumberUseSlovo is the write position in the 100-slot history, so
								// each pick overwrites the oldest entry.
								PlayerPrefs.SetString("PoslSlovo"+PlayerPrefs.GetInt("NumberUseSlovo"),Upr.PravSlova[i]);
								// Advances the position and wraps it from 99 back to 0. For
								// example, after writing slot 99 the next pick goes to slot 0.
								if (PlayerPrefs.GetInt("NumberUseSlovo")<99){
									PlayerPrefs.SetInt("NumberUseSlovo",PlayerPrefs.GetInt("NumberUseSlovo")+1);
								}
								else{
									PlayerPrefs.SetInt("NumberUseSlovo",0);
								}
						} else{
							// A repeat rejects this draw; the decrement cancels the loop's
							// increment, so the same slot is drawn again until an unused word
							// appears.
							i--;
						}
					} else if (KolichestvoIDlinnaSlov [i] == 4) {
						// The same draw, history check, save and retry as the three-letter case,
						// using the four-letter list and the "Four" key suffix; the 5 to 9
						// branches follow this pattern too.
						int Selectedslovo = Random.Range (0, AllSlova.Four.Length);
							bool UzheBylo = false;
							for (int i2 = 0; i2 < 100; i2++) {
								if (AllSlova.Four[Selectedslovo] == PlayerPrefs.GetString("PoslSlovo"+i2)){
									UzheBylo=true;
								}
							}
							if (!UzheBylo){
								Upr.PravSlova [i] = AllSlova.Four [Selectedslovo];
								PlayerPrefs.SetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"RUS"+i+"Four",Selectedslovo);
								PlayerPrefs.SetString("PoslSlovo"+PlayerPrefs.GetInt("NumberUseSlovo"),Upr.PravSlova[i]);
								if (PlayerPrefs.GetInt("NumberUseSlovo")<99){
									PlayerPrefs.SetInt("NumberUseSlovo",PlayerPrefs.GetInt("NumberUseSlovo")+1);
								}
								else{
									PlayerPrefs.SetInt("NumberUseSlovo",0);
								}
							}else{
								i--;
							}
					} else if (KolichestvoIDlinnaSlov [i] == 5) {
						int Selectedslovo = Random.Range (0, AllSlova.Five.Length);
							bool UzheBylo = false;
							for (int i2 = 0; i2 < 100; i2++) {
								if (AllSlova.Five[Selectedslovo] == PlayerPrefs.GetString("PoslSlovo"+i2)){
									UzheBylo=true;
								}
							}
							if (!UzheBylo){
							Upr.PravSlova [i] = AllSlova.Five [Selectedslovo];
								PlayerPrefs.SetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"RUS"+i+"Five",Selectedslovo);
								PlayerPrefs.SetString("PoslSlovo"+PlayerPrefs.GetInt("NumberUseSlovo"),Upr.PravSlova[i]);
								if (PlayerPrefs.GetInt("NumberUseSlovo")<99){
									PlayerPrefs.SetInt("NumberUseSlovo",PlayerPrefs.GetInt("NumberUseSlovo")+1);
								}
								else{
									PlayerPrefs.SetInt("NumberUseSlovo",0);
								}
							}else{
								i--;
							}
					} else if (KolichestvoIDlinnaSlov [i] == 6) {
						int Selectedslovo = Random.Range (0, AllSlova.Six.Length);
							bool UzheBylo = false;
							for (int i2 = 0; i2 < 100; i2++) {
								if (AllSlova.Six[Selectedslovo] == PlayerPrefs.GetString("PoslSlovo"+i2)){
									UzheBylo=true;
								}
							}
							if (!UzheBylo){
							Upr.PravSlova [i] = AllSlova.Six [Selectedslovo];
								PlayerPrefs.SetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"RUS"+i+"Six",Selectedslovo);
								PlayerPrefs.SetString("PoslSlovo"+PlayerPrefs.GetInt("NumberUseSlovo"),Upr.PravSlova[i]);
								if (PlayerPrefs.GetInt("NumberUseSlovo")<99){
									PlayerPrefs.SetInt("NumberUseSlovo",PlayerPrefs.GetInt("NumberUseSlovo")+1);
								}
								else{
									PlayerPrefs.SetInt("NumberUseSlovo",0);
								}
							}else{
								i--;
							}
					} else if (KolichestvoIDlinnaSlov [i] == 7) {
						int Selectedslovo = Random.Range (0, AllSlova.Seven.Length);
							bool UzheBylo = false;
							for (int i2 = 0; i2 < 100; i2++) {
								if (AllSlova.Seven[Selectedslovo] == PlayerPrefs.GetString("PoslSlovo"+i2)){
									UzheBylo=true;
								}
							}
							if (!UzheBylo){
							Upr.PravSlova [i] = AllSlova.Seven [Selectedslovo];
								PlayerPrefs.SetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"RUS"+i+"Seven",Selectedslovo);
								PlayerPrefs.SetString("PoslSlovo"+PlayerPrefs.GetInt("NumberUseSlovo"),Upr.PravSlova[i]);
								if (PlayerPrefs.GetInt("NumberUseSlovo")<99){
									PlayerPrefs.SetInt("NumberUseSlovo",PlayerPrefs.GetInt("NumberUseSlovo")+1);
								}
								else{
									PlayerPrefs.SetInt("NumberUseSlovo",0);
								}
							}else{
								i--;
							}
					} else if (KolichestvoIDlinnaSlov [i] == 8) {
						int Selectedslovo = Random.Range (0, AllSlova.Eight.Length);
							bool UzheBylo = false;
							for (int i2 = 0; i2 < 100; i2++) {
								if (AllSlova.Eight[Selectedslovo] == PlayerPrefs.GetString("PoslSlovo"+i2)){
									UzheBylo=true;
								}
							}
							if (!UzheBylo){
							Upr.PravSlova [i] = AllSlova.Eight [Selectedslovo];
								PlayerPrefs.SetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"RUS"+i+"Eight",Selectedslovo);
								PlayerPrefs.SetString("PoslSlovo"+PlayerPrefs.GetInt("NumberUseSlovo"),Upr.PravSlova[i]);
								if (PlayerPrefs.GetInt("NumberUseSlovo")<99){
									PlayerPrefs.SetInt("NumberUseSlovo",PlayerPrefs.GetInt("NumberUseSlovo")+1);
								}
								else{
									PlayerPrefs.SetInt("NumberUseSlovo",0);
								}
							}else{
								i--;
							}
					} else if (KolichestvoIDlinnaSlov [i] == 9) {
						int Selectedslovo = Random.Range (0, AllSlova.Nine.Length);
							bool UzheBylo = false;
							for (int i2 = 0; i2 < 100; i2++) {
								if (AllSlova.Nine[Selectedslovo] == PlayerPrefs.GetString("PoslSlovo"+i2)){
									UzheBylo=true;
								}
							}
							if (!UzheBylo){
							Upr.PravSlova [i] = AllSlova.Nine [Selectedslovo];
								PlayerPrefs.SetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"RUS"+i+"Nine",Selectedslovo);
								PlayerPrefs.SetString("PoslSlovo"+PlayerPrefs.GetInt("NumberUseSlovo"),Upr.PravSlova[i]);
								if (PlayerPrefs.GetInt("NumberUseSlovo")<99){
									PlayerPrefs.SetInt("NumberUseSlovo",PlayerPrefs.GetInt("NumberUseSlovo")+1);
								}
								else{
									PlayerPrefs.SetInt("NumberUseSlovo",0);
								}
							}else{
								i--;
							}
					
					}
				}
				// Appends the words in PravSlova order onto the existing value of Name. For
				// example, the words "cat" and "door" add "catdoor", one letter per tile.
				for (int i = 0; i < Upr.PravSlova.Length; i++) {
					Name += Upr.PravSlova [i];
				}
				// The joined string is saved so the restore branch can rebuild Name without
				// concatenating again.
				PlayerPrefs.SetString(PlayerPrefs.GetInt("Level")+Slozhnost+"RUSAllSlova",Name);
			} else {
				// Restore path: reads back each saved index and looks it up in the same list. This
				// only reproduces the same words if the Slovar lists keep their order and contents
				// between sessions.
				for (int i = 0; i < KolichestvoIDlinnaSlov.Length; i++) {
					if (KolichestvoIDlinnaSlov [i] == 3) {
						// The key must match the one written in the draw branch exactly: stored
						// Level number, Slozhnost, language, slot and length word.
						int Selectedslovo = PlayerPrefs.GetInt (PlayerPrefs.GetInt("Level")+Slozhnost+"RUS"+i+"Three");
						Upr.PravSlova [i] = AllSlova.Three [Selectedslovo];
					} else if (KolichestvoIDlinnaSlov [i] == 4) {
						int Selectedslovo = PlayerPrefs.GetInt (PlayerPrefs.GetInt("Level")+Slozhnost+"RUS"+i+"Four");
						Upr.PravSlova [i] = AllSlova.Four [Selectedslovo];
					} else if (KolichestvoIDlinnaSlov [i] == 5) {
						int Selectedslovo = PlayerPrefs.GetInt (PlayerPrefs.GetInt("Level")+Slozhnost+"RUS"+i+"Five");
						Upr.PravSlova [i] = AllSlova.Five [Selectedslovo];
					} else if (KolichestvoIDlinnaSlov [i] == 6) {
						int Selectedslovo = PlayerPrefs.GetInt (PlayerPrefs.GetInt("Level")+Slozhnost+"RUS"+i+"Six");
						Upr.PravSlova [i] = AllSlova.Six [Selectedslovo];
					} else if (KolichestvoIDlinnaSlov [i] == 7) {
						int Selectedslovo = PlayerPrefs.GetInt (PlayerPrefs.GetInt("Level")+Slozhnost+"RUS"+i+"Seven");
						Upr.PravSlova [i] = AllSlova.Seven [Selectedslovo];
					} else if (KolichestvoIDlinnaSlov [i] == 8) {
						int Selectedslovo = PlayerPrefs.GetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"RUS"+i+"Eight");
						Upr.PravSlova [i] = AllSlova.Eight[Selectedslovo];
					} else if (KolichestvoIDlinnaSlov [i] == 9) {
						int Selectedslovo = PlayerPrefs.GetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"RUS"+i+"Nine");
						Upr.PravSlova [i] = AllSlova.Nine[Selectedslovo];
					}
				}
				// Replaces Name outright with the saved joined string, unlike the draw branch,
				// which appends.
				Name = PlayerPrefs.GetString(PlayerPrefs.GetInt("Level")+Slozhnost+"RUSAllSlova");
			}
		} else {
			// Any language value other than "RUS" uses the ENG lists and keys; this branch mirrors
			// the Russian one step for step.
			if (PlayerPrefs.GetInt ("Level" + Slozhnost + "ENG") == 0) {
				PlayerPrefs.SetInt ("Level" + Slozhnost + "ENG", 1);
				// Same draw, history check and retry as the Russian loop. The history keys are
				// shared between languages, so both feed one 100-word window.
				for (int i = 0; i < KolichestvoIDlinnaSlov.Length; i++) {
					if (KolichestvoIDlinnaSlov [i] == 3) {
						// The ENG variants of each length list are used throughout this branch,
						// and saved keys carry "ENG" in place of "RUS".
						int Selectedslovo = Random.Range (0, AllSlova.ThreeENG.Length);
							bool UzheBylo = false;
							for (int i2 = 0; i2 < 100; i2++) {
								if (AllSlova.ThreeENG[Selectedslovo] == PlayerPrefs.GetString("PoslSlovo"+i2)){
									UzheBylo=true;
								}
							}
							if (!UzheBylo){
							Upr.PravSlova [i] = AllSlova.ThreeENG [Selectedslovo];
								PlayerPrefs.SetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"ENG"+i+"Three",Selectedslovo);
								PlayerPrefs.SetString("PoslSlovo"+PlayerPrefs.GetInt("NumberUseSlovo"),Upr.PravSlova[i]);
								if (PlayerPrefs.GetInt("NumberUseSlovo")<99){
									PlayerPrefs.SetInt("NumberUseSlovo",PlayerPrefs.GetInt("NumberUseSlovo")+1);
								}
								else{
									PlayerPrefs.SetInt("NumberUseSlovo",0);
								}
						} else{
							i--;
						}
					} else if (KolichestvoIDlinnaSlov [i] == 4) {
						int Selectedslovo = Random.Range (0, AllSlova.FourENG.Length);
							bool UzheBylo = false;
							for (int i2 = 0; i2 < 100; i2++) {
								if (AllSlova.FourENG[Selectedslovo] == PlayerPrefs.GetString("PoslSlovo"+i2)){
									UzheBylo=true;
								}
							}
							if (!UzheBylo){
								Upr.PravSlova [i] = AllSlova.FourENG [Selectedslovo];
								PlayerPrefs.SetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"ENG"+i+"Four",Selectedslovo);
								PlayerPrefs.SetString("PoslSlovo"+PlayerPrefs.GetInt("NumberUseSlovo"),Upr.PravSlova[i]);
								if (PlayerPrefs.GetInt("NumberUseSlovo")<99){
									PlayerPrefs.SetInt("NumberUseSlovo",PlayerPrefs.GetInt("NumberUseSlovo")+1);
								}
								else{
									PlayerPrefs.SetInt("NumberUseSlovo",0);
								}
							}else{
								i--;
							}
					} else if (KolichestvoIDlinnaSlov [i] == 5) {
						int Selectedslovo = Random.Range (0, AllSlova.FiveENG.Length);
							bool UzheBylo = false;
							for (int i2 = 0; i2 < 100; i2++) {
								if (AllSlova.FiveENG[Selectedslovo] == PlayerPrefs.GetString("PoslSlovo"+i2)){
									UzheBylo=true;
								}
							}
							if (!UzheBylo){
							Upr.PravSlova [i] = AllSlova.FiveENG [Selectedslovo];
								PlayerPrefs.SetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"ENG"+i+"Five",Selectedslovo);
								PlayerPrefs.SetString("PoslSlovo"+PlayerPrefs.GetInt("NumberUseSlovo"),Upr.PravSlova[i]);
								if (PlayerPrefs.GetInt("NumberUseSlovo")<99){
									PlayerPrefs.SetInt("NumberUseSlovo",PlayerPrefs.GetInt("NumberUseSlovo")+1);
								}
								else{
									PlayerPrefs.SetInt("NumberUseSlovo",0);
								}
							}else{
								i--;
							}
					} else if (KolichestvoIDlinnaSlov [i] == 6) {
						int Selectedslovo = Random.Range (0, AllSlova.SixENG.Length);
							bool UzheBylo = false;
							for (int i2 = 0; i2 < 100; i2++) {
								if (AllSlova.SixENG[Selectedslovo] == PlayerPrefs.GetString("PoslSlovo"+i2)){
									UzheBylo=true;
								}
							}
							if (!UzheBylo){
							Upr.PravSlova [i] = AllSlova.SixENG [Selectedslovo];
								PlayerPrefs.SetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"ENG"+i+"Six",Selectedslovo);
								PlayerPrefs.SetString("PoslSlovo"+PlayerPrefs.GetInt("NumberUseSlovo"),Upr.PravSlova[i]);
								if (PlayerPrefs.GetInt("NumberUseSlovo")<99){
									PlayerPrefs.SetInt("NumberUseSlovo",PlayerPrefs.GetInt("NumberUseSlovo")+1);
								}
								else{
									PlayerPrefs.SetInt("NumberUseSlovo",0);
								}
							}else{
								i--;
							}
					} else if (KolichestvoIDlinnaSlov [i] == 7) {
						int Selectedslovo = Random.Range (0, AllSlova.SevenENG.Length);
							bool UzheBylo = false;
							for (int i2 = 0; i2 < 100; i2++) {
								if (AllSlova.SevenENG[Selectedslovo] == PlayerPrefs.GetString("PoslSlovo"+i2)){
									UzheBylo=true;
								}
							}
							if (!UzheBylo){
							Upr.PravSlova [i] = AllSlova.SevenENG [Selectedslovo];
								PlayerPrefs.SetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"ENG"+i+"Seven",Selectedslovo);
								PlayerPrefs.SetString("PoslSlovo"+PlayerPrefs.GetInt("NumberUseSlovo"),Upr.PravSlova[i]);
								if (PlayerPrefs.GetInt("NumberUseSlovo")<99){
									PlayerPrefs.SetInt("NumberUseSlovo",PlayerPrefs.GetInt("NumberUseSlovo")+1);
								}
								else{
									PlayerPrefs.SetInt("NumberUseSlovo",0);
								}
							}else{
								i--;
							}
					} else if (KolichestvoIDlinnaSlov [i] == 8) {
						int Selectedslovo = Random.Range (0, AllSlova.EightENG.Length);
							bool UzheBylo = false;
							for (int i2 = 0; i2 < 100; i2++) {
								if (AllSlova.EightENG[Selectedslovo] == PlayerPrefs.GetString("PoslSlovo"+i2)){
									UzheBylo=true;
								}
							}
							if (!UzheBylo){
							Upr.PravSlova [i] = AllSlova.EightENG [Selectedslovo];
								PlayerPrefs.SetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"ENG"+i+"Eight",Selectedslovo);
								PlayerPrefs.SetString("PoslSlovo"+PlayerPrefs.GetInt("NumberUseSlovo"),Upr.PravSlova[i]);
								if (PlayerPrefs.GetInt("NumberUseSlovo")<99){
									PlayerPrefs.SetInt("NumberUseSlovo",PlayerPrefs.GetInt("NumberUseSlovo")+1);
								}
								else{
									PlayerPrefs.SetInt("NumberUseSlovo",0);
								}
							}else{
								i--;
							}
					} else if (KolichestvoIDlinnaSlov [i] == 9) {
						int Selectedslovo = Random.Range (0, AllSlova.NineENG.Length);
							bool UzheBylo = false;
							for (int i2 = 0; i2 < 100; i2++) {
								if (AllSlova.NineENG[Selectedslovo] == PlayerPrefs.GetString("PoslSlovo"+i2)){
									UzheBylo=true;
								}
							}
							if (!UzheBylo){
							Upr.PravSlova [i] = AllSlova.NineENG [Selectedslovo];
								PlayerPrefs.SetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"ENG"+i+"Nine",Selectedslovo);
								PlayerPrefs.SetString("PoslSlovo"+PlayerPrefs.GetInt("NumberUseSlovo"),Upr.PravSlova[i]);
								if (PlayerPrefs.GetInt("NumberUseSlovo")<99){
									PlayerPrefs.SetInt("NumberUseSlovo",PlayerPrefs.GetInt("NumberUseSlovo")+1);
								}
								else{
									PlayerPrefs.SetInt("NumberUseSlovo",0);
								}
							}else{
								i--;
							}
					
					}
				}
				// Builds the English joined string the same way, appending onto Name's current
				// value.
				for (int i = 0; i < Upr.PravSlova.Length; i++) {
					Name += Upr.PravSlova [i];
				}
				// Saved under the ENG-specific key so the two languages do not overwrite each
				// other's boards.
				PlayerPrefs.SetString(PlayerPrefs.GetInt("Level")+Slozhnost+"ENGAllSlova",Name);
			} else {
				// English restore path; it reads the keys written at 220-346 and depends on the
				// ENG lists keeping their order.
				for (int i = 0; i < KolichestvoIDlinnaSlov.Length; i++) {
					if (KolichestvoIDlinnaSlov [i] == 3) {
						int Selectedslovo = PlayerPrefs.GetInt (PlayerPrefs.GetInt("Level")+Slozhnost+"ENG"+i+"Three");
						Upr.PravSlova [i] = AllSlova.ThreeENG [Selectedslovo];
					} else if (KolichestvoIDlinnaSlov [i] == 4) {
						int Selectedslovo = PlayerPrefs.GetInt (PlayerPrefs.GetInt("Level")+Slozhnost+"ENG"+i+"Four");
						Upr.PravSlova [i] = AllSlova.FourENG [Selectedslovo];
					} else if (KolichestvoIDlinnaSlov [i] == 5) {
						int Selectedslovo = PlayerPrefs.GetInt (PlayerPrefs.GetInt("Level")+Slozhnost+"ENG"+i+"Five");
						Upr.PravSlova [i] = AllSlova.FiveENG [Selectedslovo];
					} else if (KolichestvoIDlinnaSlov [i] == 6) {
						int Selectedslovo = PlayerPrefs.GetInt (PlayerPrefs.GetInt("Level")+Slozhnost+"ENG"+i+"Six");
						Upr.PravSlova [i] = AllSlova.SixENG [Selectedslovo];
					} else if (KolichestvoIDlinnaSlov [i] == 7) {
						int Selectedslovo = PlayerPrefs.GetInt (PlayerPrefs.GetInt("Level")+Slozhnost+"ENG"+i+"Seven");
						Upr.PravSlova [i] = AllSlova.SevenENG [Selectedslovo];
					} else if (KolichestvoIDlinnaSlov [i] == 8) {
						int Selectedslovo = PlayerPrefs.GetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"ENG"+i+"Eight");
						Upr.PravSlova [i] = AllSlova.EightENG[Selectedslovo];
					} else if (KolichestvoIDlinnaSlov [i] == 9) {
						int Selectedslovo = PlayerPrefs.GetInt(PlayerPrefs.GetInt("Level")+Slozhnost+"ENG"+i+"Nine");
						Upr.PravSlova [i] = AllSlova.NineENG[Selectedslovo];
					}
				}
				// Replaces Name with the saved English string.
				Name = PlayerPrefs.GetString(PlayerPrefs.GetInt("Level")+Slozhnost+"ENGAllSlova");
			}
		}
	}
	/// <summary>
	/// Relies on Awake having filled Name and Upr.PravSlova, which Unity guarantees for the same
	/// object because Awake runs before Start.
	/// </summary>
	void Start () 
	{
		
		// Running offset of the first tile of the current word within the flat tile sequence.
		int NachaloSlova = 0;
		for (int i = 0; i < KolichestvoIDlinnaSlov.Length; i++) {
			for(int j=0;j<KolichestvoIDlinnaSlov[i];j++){
			// Numbers letters from 1 within each word. For example, lengths {3,4} give
			// "1","2","3","1","2","3","4" across slots 0 to 6.
			NumberPodskazki [j+NachaloSlova] = (j+1).ToString();

				// On a word's last letter, j+1 equals its length, so the offset moves past the
				// whole word. For example, after a 3-letter word it goes from 0 to 3. A length of
				// 0 runs no iterations and leaves the offset unchanged.
				if(j == KolichestvoIDlinnaSlov[i]-1)
				{
					NachaloSlova += j+1;
				}
		

			}

		}
		// Each tile needs at least two Text children, and NumberPodskazki,
		// ButPodsk.MassivOcheredi, Upr.Bukvy and ButPodsk.Pole must each hold at least
		// Bukvy.Length entries.
		for (int i = 0; i < Bukvy.Length; i++) {
			Bukvy [i].GetComponent<Image> ().color = StartColor;
			// Child[1] is taken as the hint-number label, so the order of Text children under each
			// tile matters.
			Text[] Child = Bukvy [i].GetComponentsInChildren<Text>();
			Child [1].text = NumberPodskazki [i];
			// Registers the hint label with ButPodsk by tile index before hiding it.
			ButPodsk.MassivOcheredi [i] = Child [1].gameObject;
			// Hint numbers start hidden; only the label object is deactivated, so the tile and its
			// letter stay visible.
			Child [1].gameObject.SetActive (false);
			Upr.Bukvy [i] = Bukvy [i];
			ButPodsk.Pole [i] = Bukvy[i].GetComponent<Image>();
		}
		// Tile i receives the i-th character of Name, so the tile order must follow the same word
		// order as KolichestvoIDlinnaSlov. Name must not be longer than Bukvy.
		char[] Simvoly = Name.ToCharArray ();
		for (int i = 0; i < Simvoly.Length; i++) {
			// Writes to the first Text component found on the tile, which is expected to be the
			// letter label rather than the hint label at Child[1].
			Bukvy [i].GetComponentInChildren<Text>().text = Simvoly[i].ToString();
		}


		// Records the name of the currently loaded scene under a key for this difficulty and
		// language.
		if (PlayerPrefs.GetString ("Language") == "RUS") {
			PlayerPrefs.SetString ("Level"+Slozhnost+"RUSNameLevels",Application.loadedLevelName);
			
		} else {
			PlayerPrefs.SetString ("Level"+Slozhnost+"ENGNameLevels",Application.loadedLevelName);
		}



	}

}
