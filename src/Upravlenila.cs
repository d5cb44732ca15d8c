/*
 * Runs a word-search board: swiping across letter tiles builds a string, and lifting the finger
 * checks it against the level's words. Start restores words found earlier from PlayerPrefs.
 * Update's move handling collects tiles for the current swipe, and its end-of-touch step scores a
 * match, saves it, rolls a chance bonus and resets every unfound tile. Tile state lives in arrays
 * indexed alike (Bukvy, VybrBukvy, NameTarget, Uvel and the hint button's MassivOcheredi). A found
 * tile's Bukvy entry is set to null, which removes it from later swipes and resets.
 */
using UnityEngine;
using UnityEngine.UI;
public class Upravlenila : MonoBehaviour {
	/// <summary>
	/// Set when a single-finger touch begins on a "Target" collider and cleared when the touch
	/// ends; moves are ignored while it is false.
	/// </summary>
	private bool VvodNachat=false;
	public Text StrokaVvoda;
	public GameObject[] Bukvy;
	public string[] NameTarget;
	/// <summary>
	/// Set to 1 during a move when the touched tile's name is already in NameTarget, so that tile
	/// is skipped; it is reset straight after.
	/// </summary>
	private int UzheVybrana = 0;
	/// <summary>
	/// Index into Color for the next found word; it rises by one per found word, so Color needs at
	/// least as many entries as the level has words.
	/// </summary>
	public int f =0;
	public Color32[] Color;
	public GameObject GamePole;
	/// <summary>
	/// Transform of the last tile added in this swipe; null means no tile yet, so the next tile is
	/// taken without a distance check.
	/// </summary>
	private Transform GORasst;
	/// <summary>
	/// Seconds of the grow-and-shrink animation for a found word; it counts down during the
	/// animation and is put back to 0.5 afterwards.
	/// </summary>
	private float TimeIzmSize = 0.5f;
	public string[] PravSlova;
	private float SizeUvel =1.0f;
	/// <summary>
	/// True for tiles picked in the current swipe; found tiles stay true because the reset only
	/// clears entries whose Bukvy slot is still set.
	/// </summary>
	public bool[] VybrBukvy;
	public GameObject SovpaloMessege;
	/// <summary>
	/// Text of the previous swipe, compared on release to catch the same string entered twice in a
	/// row.
	/// </summary>
	private string PredVvod;
	public GameObject ButPodsk;
	public GameObject MessegePovtorVved;
	public AudioSource Aud;
	public AudioClip AudClip1;
	public AudioClip AudClip2;
	public AudioClip AudClip3;
	private float Rasst;
	public bool UgadIznSize = false;
	/// <summary>
	/// Full animation length copied in Awake; half of it is where growing switches to shrinking.
	/// </summary>
	private float DlitelnostIzmSize;
	/// <summary>
	/// Tiles of the most recently found word, scaled by the animation; it needs one slot per Bukvy
	/// index.
	/// </summary>
	public GameObject[] Uvel;
	public GameObject VveditePoDrugomu;
	/// <summary>
	/// Index in Bukvy of the first tile of the current swipe, walked forward when the word is
	/// checked.
	/// </summary>
	private int PervayaBukva;
	/// <summary>
	/// Counts down the letters of the checked word; reaching zero with letters still unmatched
	/// means the tiles were not the word's own.
	/// </summary>
	private int OstalosBukv;
	public RasstanovkaBukv RastBukv;
	public IschezanieUgSlova IschUgSl;
	private float RasstMezhduBukvami;
	public Transform ButOne;
	public Transform ButTwo;
	public Text Score;
	public GameObject KolbochkaAnim;
	public GameObject ChasyAnim;
	public GameObject PalochkaAnim;
	public Text TextSlovoNeZagadyvali;
	private GameObject ForFont;
	public int KolPodskazok;
	public bool TutorialBool;
	void Awake()
	{
		DlitelnostIzmSize = TimeIzmSize;
		GetComponent<Camera> ().backgroundColor = new Color32(0,0,0,255);
	}

	void Start()
	{
		Score.text = "SCORE:" + PlayerPrefs.GetInt ("Score").ToString ();
		// The step limit is the ButOne–ButTwo distance plus a tenth: a distance of 100 gives 110,
		// so a tile 141 away is refused.
		RasstMezhduBukvami = Vector2.Distance (ButOne.position, ButTwo.position);
		RasstMezhduBukvami = RasstMezhduBukvami + (RasstMezhduBukvami / 10.0f);
		ForFont = GameObject.FindGameObjectWithTag ("ForFont");
		for (int i = 0; i < Bukvy.Length; i++) {
			Text[] TextRaboty = Bukvy [i].GetComponentsInChildren<Text> ();
			TextRaboty [0].font = ForFont.GetComponent<Text>().font;
		}
		// NachaloSlova is the first tile index of word NomerSlova, because tiles are laid out word
		// after word: lengths {3, 4} put word 0 at 0-2 and word 1 at 3-6.
		int NachaloSlova = 0;
		int NomerSlova = 0;
		if (PlayerPrefs.GetString ("Language") == "RUS") {
			while(NomerSlova<RastBukv.KolichestvoIDlinnaSlov.Length){
				// A word counts as found when the key "level index + language + first tile index"
				// holds 1, e.g. "<level>RUS3" for the second word above; saving writes such a key
				// for every tile of a found word, so the first one is enough.
				if(PlayerPrefs.GetInt(Application.loadedLevel.ToString() + "RUS" + NachaloSlova) ==1){
					for(int i=NachaloSlova; i < RastBukv.KolichestvoIDlinnaSlov[NomerSlova]+NachaloSlova; i++){
						Bukvy [i].GetComponent<Image> ().color = Color [f];
						VybrBukvy [i] = true;
						ButPodsk.GetComponent<ButtonPodskazka> ().MassivOcheredi [i].SetActive (true);
						// Nulling the entry keeps the tile out of swipes, word checks and the
						// end-of-touch colour reset, so its found colour stays.
						Bukvy[i] = null;
					}
					IschUgSl.s = IschUgSl.s + 1;
					f = f+ 1;
				}
				NachaloSlova = NachaloSlova + RastBukv.KolichestvoIDlinnaSlov[NomerSlova];
				NomerSlova = NomerSlova+1;
			}
		} else {
			// Any language other than "RUS" reads the "ENG" keys in the same way.
			while(NomerSlova<RastBukv.KolichestvoIDlinnaSlov.Length){
				if(PlayerPrefs.GetInt(Application.loadedLevel.ToString() + "ENG" + NachaloSlova) ==1){
					for(int i=NachaloSlova; i < RastBukv.KolichestvoIDlinnaSlov[NomerSlova]+NachaloSlova; i++){
						Bukvy [i].GetComponent<Image> ().color = Color [f];
						VybrBukvy [i] = true;
						ButPodsk.GetComponent<ButtonPodskazka> ().MassivOcheredi [i].SetActive (true);
						Bukvy[i] = null;
					}
					IschUgSl.s = IschUgSl.s+1;
					f = f+1;
				}
				NachaloSlova = NachaloSlova + RastBukv.KolichestvoIDlinnaSlov[NomerSlova];
				NomerSlova = NomerSlova+1;
			}
		}
		IschUgSl.Proverka ();
	}

	void Update(){
		foreach(Touch touch in Input.touches)
		{		
			if(touch.phase == TouchPhase.Began)
			{
				// Only a single-finger touch that starts on a "Target" collider arms the swipe;
				// starting elsewhere leaves later moves ignored.
				RaycastHit2D hit = Physics2D.Raycast (touch.position, -Vector3.forward);
				if (Input.touchCount == 1 && hit.collider != null && hit.collider.tag == "Target") {
					VvodNachat = true;	
				}
			}

			if (touch.phase == TouchPhase.Moved && VvodNachat) {
				RaycastHit2D hit = Physics2D.Raycast (touch.position, -Vector3.forward);
				if (Input.touchCount == 1 && hit.collider != null && hit.collider.tag == "Target") {
					// A tile already in this swipe is skipped, so each tile is used at most once
					// per swipe.
					for (int i = 0; i < NameTarget.Length; i++) {
						if (NameTarget [i] == hit.collider.name) {
							UzheVybrana = 1;
							break;
						}
					}
					if (UzheVybrana == 1) {
						UzheVybrana = 0;
					} else {
						// Found tiles are null in Bukvy and never match, so they cannot start or
						// extend a swipe.
						for (int i = 0; i <Bukvy.Length; i++) {
							if (Bukvy [i] == hit.collider.gameObject) {
								// The tile goes into the first empty NameTarget slot; slots fill
								// in order, so the slot index matches the letter position.
								for (int l = 0; l < NameTarget.Length; l++) {
									if (GORasst != null) {
										Rasst = Vector2.Distance (hit.collider.transform.position, GORasst.position);
										// After the first tile, a tile must lie closer than
										// RasstMezhduBukvami to the previous one; a farther tile
										// is dropped and the swipe continues from the previous
										// tile.
										if (Rasst < RasstMezhduBukvami && NameTarget [l] == string.Empty) {
											NameTarget [l] = hit.collider.name;
											StrokaVvoda.text = StrokaVvoda.text + hit.collider.GetComponentInChildren<Text> ().text;
											GORasst = hit.collider.transform;
											for (int h = 0; h < Bukvy.Length; h++) {
												if (Bukvy [h] != null && Bukvy [h].name == hit.collider.name) {
													VybrBukvy [h] = true;
													break;
												}
											}
											// Sounds play unless the saved "Zvuk" value is 1, and
											// the click is skipped while another clip is playing.
											if (PlayerPrefs.GetInt ("Zvuk") != 1) {
												if (!Aud.isPlaying) {
													Aud.clip = AudClip3;
													Aud.Play ();
												}
											}
											hit.collider.GetComponent<Image> ().color = Color [f];
											break;
										}
									} else {
										if (NameTarget [l] == string.Empty) {
											NameTarget [l] = hit.collider.name;
											StrokaVvoda.text = StrokaVvoda.text + hit.collider.GetComponentInChildren<Text> ().text;
											GORasst = hit.collider.transform;
											if (SovpaloMessege.activeInHierarchy) {
												// Starting a new swipe while the found-word message
												// is visible sets its UskoreniePropad to 4.
												SovpaloMessege.GetComponent<IschezanieUgSlova> ().UskoreniePropad = 4.0f;
											}
											for (int h = 0; h < Bukvy.Length; h++) {
												if (Bukvy [h] != null && Bukvy [h].name == hit.collider.name) {
													VybrBukvy [h] = true;
													// Only the first tile's index is kept, because the
													// word check walks forward from it.
													PervayaBukva = h;
													break;
												}
											}
											hit.collider.GetComponent<Image> ().color = Color [f];
											break;
										}
									}
								}
							}
						}
					}
				}
			}
	
			if(touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
			{
				// The check runs only when the swipe text equals an entry of PravSlova exactly.
				for (int gy = 0; gy < PravSlova.Length; gy++) {
					if (StrokaVvoda.text == PravSlova [gy]) {
						char[] h = PravSlova [gy].ToCharArray ();
						int n = h.Length;
						KolPodskazok = 0;
						OstalosBukv = n;
						// The word is accepted only if the tiles at PervayaBukva, PervayaBukva+1, ... for
						// its length were all picked. For a 3-letter word stored at 3-5, a swipe starting at
						// tile 3 passes 3, 4 and 5, and n reaches 0.
						for (int i = 0; i < h.Length; i++) {
							OstalosBukv = OstalosBukv - 1;
							if ( PervayaBukva < VybrBukvy.Length && VybrBukvy [PervayaBukva] == true) {
								if(ButPodsk.GetComponent<ButtonPodskazka>().MassivOcheredi[PervayaBukva].activeInHierarchy){
									// Tiles whose hint marker is active are counted so they can be
									// taken off the score.
									KolPodskazok = KolPodskazok + 1;
								}
								n = n - 1;
								PervayaBukva = PervayaBukva + 1;
								if (n == 0) {
									if (PlayerPrefs.GetInt ("Zvuk") != 1) {
										if (!Aud.isPlaying) {
											Aud.clip = AudClip1;
											Aud.Play ();
										}
									}
									SovpaloMessege.SetActive (true);
									SovpaloMessege.GetComponent<Text> ().text = StrokaVvoda.text;
									SovpaloMessege.GetComponent<Text> ().color = Color [f];
									SovpaloMessege.GetComponent<IschezanieUgSlova> ().x = true;
									SovpaloMessege.GetComponent<IschezanieUgSlova> ().s = SovpaloMessege.GetComponent<IschezanieUgSlova> ().s + 1;
									// Score gain is word length minus hinted tiles: a 5-letter
									// word with 2 hinted tiles adds 3.
									PlayerPrefs.SetInt ("Score", PlayerPrefs.GetInt ("Score") + h.Length - KolPodskazok);
									Score.text = "SCORE:" + PlayerPrefs.GetInt ("Score").ToString ();
									// Every picked tile moves from Bukvy into Uvel; tiles found
									// earlier are already null in Bukvy, so their Uvel slots are
									// cleared too and only this word animates.
									for (int h5 = 0; h5 < VybrBukvy.Length; h5++) {
										if (VybrBukvy [h5] == true) {
											Uvel [h5] = Bukvy [h5];
											Bukvy [h5] = null;
											ButPodsk.GetComponent<ButtonPodskazka> ().MassivOcheredi [h5].SetActive (true);
											if(PlayerPrefs.GetString ("Language") =="RUS"){
												// A key is saved for each tile index, while Start
												// reads only the key at each word's first tile.
												PlayerPrefs.SetInt (Application.loadedLevel.ToString () + "RUS" + h5, 1);
											}else{
												PlayerPrefs.SetInt (Application.loadedLevel.ToString () + "ENG" + h5, 1);
											}
											// Clearing PredVvod before the repeat check below
											// keeps a found word from also raising the repeat
											// message.
											PredVvod = string.Empty;
										}
									}
									f = f + 1;
									UgadIznSize = true;
									// A bonus is rolled only for a word found with no hinted
									// tiles, outside the tutorial.
									if (KolPodskazok == 0 && !TutorialBool) {
										if (PlayerPrefs.GetString ("Language") == "RUS") {
											// Board size picks the cap: 16 tiles allow 1 bonus and
											// 36 or 64 allow 2, each counted per language; other
											// sizes get none.
											if (Bukvy.Length == 16) {
												if (PlayerPrefs.GetInt ("PodskazkiPlusEasyRUS") < 1) {
													// The int overload of Random.Range excludes its
													// maximum, so the roll is 0-100. A roll of 0-4 (5 of
													// 101 values) adds to "PodskazkiSlovo", 5-10 (6
													// values) to "PodskazkiChasy" and 11-30 (20 values)
													// to "Podskazki". A roll of 31-100 gives nothing and
													// leaves the cap count unchanged.
													int LuckyChance = Random.Range (0, 101);
													if (LuckyChance <= 4) {
														PalochkaAnim.SetActive (true);
														PlayerPrefs.SetInt ("PodskazkiSlovo", PlayerPrefs.GetInt ("PodskazkiSlovo") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusEasyRUS", PlayerPrefs.GetInt ("PodskazkiPlusEasyRUS") + 1);
													} else if (LuckyChance > 4 && LuckyChance <= 10) {
														ChasyAnim.SetActive (true);
														PlayerPrefs.SetInt ("PodskazkiChasy", PlayerPrefs.GetInt ("PodskazkiChasy") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusEasyRUS", PlayerPrefs.GetInt ("PodskazkiPlusEasyRUS") + 1);
													} else if (LuckyChance > 10 && LuckyChance <= 30) {
														KolbochkaAnim.SetActive (true);								
														PlayerPrefs.SetInt ("Podskazki", PlayerPrefs.GetInt ("Podskazki") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusEasyRUS", PlayerPrefs.GetInt ("PodskazkiPlusEasyRUS") + 1);
													}													
												} 										
											} else if (Bukvy.Length == 36) {
												if (PlayerPrefs.GetInt ("PodskazkiPlusMediumRUS") < 2) {
													int LuckyChance = Random.Range (0, 101);
													if (LuckyChance <= 4) {
														PalochkaAnim.SetActive (true);
														PlayerPrefs.SetInt ("PodskazkiSlovo", PlayerPrefs.GetInt ("PodskazkiSlovo") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusMediumRUS", PlayerPrefs.GetInt ("PodskazkiPlusMediumRUS") + 1);
													} else if (LuckyChance > 4 && LuckyChance <= 10) {
														ChasyAnim.SetActive (true);
														PlayerPrefs.SetInt ("PodskazkiChasy", PlayerPrefs.GetInt ("PodskazkiChasy") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusMediumRUS", PlayerPrefs.GetInt ("PodskazkiPlusMediumRUS") + 1);
													} else if (LuckyChance > 10 && LuckyChance <= 30) {
														KolbochkaAnim.SetActive (true);
														PlayerPrefs.SetInt ("Podskazki", PlayerPrefs.GetInt ("Podskazki") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusMediumRUS", PlayerPrefs.GetInt ("PodskazkiPlusMediumRUS") + 1);
													}													
												}
											} else if (Bukvy.Length == 64) {
												if (PlayerPrefs.GetInt ("PodskazkiPlusHardRUS") < 2) {
													int LuckyChance = Random.Range (0, 101);
													if (LuckyChance <= 4) {
														PalochkaAnim.SetActive (true);
														PlayerPrefs.SetInt ("PodskazkiSlovo", PlayerPrefs.GetInt ("PodskazkiSlovo") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusHardRUS", PlayerPrefs.GetInt ("PodskazkiPlusHardRUS") + 1);
													} else if (LuckyChance > 4 && LuckyChance <= 10) {
														ChasyAnim.SetActive (true);
														PlayerPrefs.SetInt ("PodskazkiChasy", PlayerPrefs.GetInt ("PodskazkiChasy") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusHardRUS", PlayerPrefs.GetInt ("PodskazkiPlusHardRUS") + 1);
													} else if (LuckyChance > 10 && LuckyChance <= 30) {
														KolbochkaAnim.SetActive (true);
														PlayerPrefs.SetInt ("Podskazki", PlayerPrefs.GetInt ("Podskazki") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusHardRUS", PlayerPrefs.GetInt ("PodskazkiPlusHardRUS") + 1);
													}													
												} 
											}
										}else{
											// The "ENG" branch repeats the same rolls and caps
											// with its own keys.
											if (Bukvy.Length == 16) {
												if (PlayerPrefs.GetInt ("PodskazkiPlusEasyENG") < 1) {
													int LuckyChance = Random.Range (0, 101);
													if (LuckyChance <= 4) {
														PalochkaAnim.SetActive (true);
														PlayerPrefs.SetInt ("PodskazkiSlovo", PlayerPrefs.GetInt ("PodskazkiSlovo") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusEasyENG", PlayerPrefs.GetInt ("PodskazkiPlusEasyENG") + 1);
													} else if (LuckyChance > 4 && LuckyChance <= 10) {
														ChasyAnim.SetActive (true);
														PlayerPrefs.SetInt ("PodskazkiChasy", PlayerPrefs.GetInt ("PodskazkiChasy") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusEasyENG", PlayerPrefs.GetInt ("PodskazkiPlusEasyENG") + 1);
													} else if (LuckyChance > 10 && LuckyChance <= 30) {
														KolbochkaAnim.SetActive (true);
														PlayerPrefs.SetInt ("Podskazki", PlayerPrefs.GetInt ("Podskazki") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusEasyENG", PlayerPrefs.GetInt ("PodskazkiPlusEasyENG") + 1);
													}													
												}
											} else if (Bukvy.Length == 36) {
												if (PlayerPrefs.GetInt ("PodskazkiPlusMediumENG") < 2) {
													int LuckyChance = Random.Range (0, 101);
													if (LuckyChance <= 4) {
														PalochkaAnim.SetActive (true);
														PlayerPrefs.SetInt ("PodskazkiSlovo", PlayerPrefs.GetInt ("PodskazkiSlovo") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusMediumENG", PlayerPrefs.GetInt ("PodskazkiPlusMediumENG") + 1);
													} else if (LuckyChance > 4 && LuckyChance <= 10) {
														ChasyAnim.SetActive (true);
														PlayerPrefs.SetInt ("PodskazkiChasy", PlayerPrefs.GetInt ("PodskazkiChasy") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusMediumENG", PlayerPrefs.GetInt ("PodskazkiPlusMediumENG") + 1);
													} else if (LuckyChance > 10 && LuckyChance <= 30) {
														KolbochkaAnim.SetActive (true);
														PlayerPrefs.SetInt ("Podskazki", PlayerPrefs.GetInt ("Podskazki") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusMediumENG", PlayerPrefs.GetInt ("PodskazkiPlusMediumENG") + 1);
													}													
												} 
											} else if (Bukvy.Length == 64) {
												if (PlayerPrefs.GetInt ("PodskazkiPlusHardENG") < 2) {
													int LuckyChance = Random.Range (0, 101);
													if (LuckyChance <= 4) {
														PalochkaAnim.SetActive (true);
														PlayerPrefs.SetInt ("PodskazkiSlovo", PlayerPrefs.GetInt ("PodskazkiSlovo") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusHardENG", PlayerPrefs.GetInt ("PodskazkiPlusHardENG") + 1);
													} else if (LuckyChance > 4 && LuckyChance <= 10) {
														ChasyAnim.SetActive (true);
														PlayerPrefs.SetInt ("PodskazkiChasy", PlayerPrefs.GetInt ("PodskazkiChasy") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusHardENG", PlayerPrefs.GetInt ("PodskazkiPlusHardENG") + 1);
													} else if (LuckyChance > 10 && LuckyChance <= 30) {
														KolbochkaAnim.SetActive (true);
														PlayerPrefs.SetInt ("Podskazki", PlayerPrefs.GetInt ("Podskazki") + 1);
														PlayerPrefs.SetInt ("PodskazkiPlusHardENG", PlayerPrefs.GetInt ("PodskazkiPlusHardENG") + 1);
													}													
												} 
											}
										}

									}
									break;
								}
							}
							// If the letters run out before n reaches 0, the string was right but
							// not traced on the word's own tiles: the retry message shows, and
							// PredVvod is cleared so the repeat message is not added.
							if (n > 0 && OstalosBukv == 0) {
								VveditePoDrugomu.SetActive (true);
								if (PlayerPrefs.GetInt ("Zvuk") != 1) {
									Aud.clip = AudClip2;
									Aud.Play ();
								}
								PredVvod = string.Empty;
								break;
							}
						}
					}
				}
				// Non-empty text equal to the previous swipe's text raises the repeat message;
				// since PredVvod was cleared for found and misplaced words, only other strings can
				// trigger it.
				if (StrokaVvoda.text == PredVvod && StrokaVvoda.text != string.Empty) {
					if (PlayerPrefs.GetInt ("Zvuk") != 1) {
						Aud.clip = AudClip2;
						Aud.Play ();
					}
					TextSlovoNeZagadyvali.text = StrokaVvoda.text;
					MessegePovtorVved.SetActive (true);
				}
				PredVvod = StrokaVvoda.text;
				StrokaVvoda.text = null;
				UzheVybrana = 0;
				VvodNachat = false;
				GORasst = null;
				// Unfound tiles get back the board's start colour, or the hint colour if their
				// marker is active. NameTarget is cleared for every Bukvy index, so it needs at
				// least that many slots.
				for (int k = 0; k < Bukvy.Length; k++) {
					if (Bukvy [k] != null) {
						if (!ButPodsk.GetComponent<ButtonPodskazka> ().MassivOcheredi [k].activeInHierarchy) {
							Bukvy [k].GetComponent<Image> ().color = GamePole.GetComponent<RasstanovkaBukv> ().StartColor;
						} else {
							Bukvy [k].GetComponent<Image> ().color = ButPodsk.GetComponent<ButtonPodskazka> ().ColorPerekraski;
						}
						VybrBukvy [k] = false;
					}
					NameTarget [k] = string.Empty;
				}
			}
		}
		// Over TimeIzmSize seconds the Uvel tiles' scale grows by elapsed time in the first half
		// and shrinks in the second, so a 0.5 s run peaks near 1.25 and returns to about 1.
		if (UgadIznSize) {
			TimeIzmSize -= Time.deltaTime;
			if (TimeIzmSize > DlitelnostIzmSize / 2) {
				SizeUvel += Time.deltaTime;
				for (int i = 0; i < Uvel.Length; i++) {
					if (Uvel[i] != null) {
						// GetComponentsInChildren includes the object's own Transform at index 0,
						// so c[1] is the first transform below it.
						Transform[] c = Uvel[i].GetComponentsInChildren<Transform>();
						c[1].localScale = new Vector2(SizeUvel,SizeUvel);
					}
				}
			} else if (TimeIzmSize < DlitelnostIzmSize / 2 && TimeIzmSize > 0) {
				SizeUvel -= Time.deltaTime;
				for (int i = 0; i < Uvel.Length; i++) {
					if (Uvel[i] != null) {
						Transform[] c = Uvel[i].GetComponentsInChildren<Transform>();
						c[1].localScale = new Vector2(SizeUvel,SizeUvel);
					}
				}
			}else{
				// When time runs out, the timer and scale return to their start values and every
				// tile is set back to scale 1.
				TimeIzmSize = DlitelnostIzmSize;
				UgadIznSize = false;
				SizeUvel = 1.0f;
				for (int i = 0; i < Uvel.Length; i++) {
					if (Uvel[i] != null) {
						Transform[] c = Uvel[i].GetComponentsInChildren<Transform>();
						c[1].localScale = new Vector2(SizeUvel,SizeUvel);
					}
				}
			}
		}
	}
}
