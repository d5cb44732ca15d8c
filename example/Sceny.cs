/*
 * The game's scenes, which the engine would load from its scene files: each is built here from
 * the real classes, with only the objects that their scripts look up or are handed, and the
 * Slovar word lists that the boards draw from. The host and the tests load them by name through
 * the engine stand-in.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds every scene out of plain objects when it is loaded. Each scene wires its scripts to one
/// another by hand, and this wiring is what the host's printing and its waiting for a still screen
/// rely on.
/// </summary>
public static class Sceny {
	/// <summary>
	/// The splash's name, which Zaregistrirovat registers before any other scene and Program loads
	/// at start.
	/// </summary>
	public const string Pervaya = "Zastavka";
	/// <summary>Distance between neighbouring tiles; a diagonal step is longer than the step limit.</summary>
	public const float Shag = 100;

	/// <summary>
	/// One colour per word on a board, reused in turn. On Hard's ten words, word 6 takes
	/// CvetaSlov[6 % 6], the first colour again.
	/// </summary>
	static readonly Color32[] CvetaSlov = {
		new Color32 (255, 120, 120, 255), new Color32 (120, 200, 120, 255), new Color32 (120, 160, 255, 255),
		new Color32 (255, 200, 90, 255), new Color32 (200, 130, 255, 255), new Color32 (90, 220, 220, 255)
	};

	/// <summary>Registers every scene, the first one first, so that each keeps one index.</summary>
	public static void Zaregistrirovat () {
		// Each builder runs anew on every load, so a scene loaded again, such as a passed level,
		// starts from fresh objects.
		PlayerLoop.AddScene (Pervaya, Zastavka);
		// In every board the word lengths add up to the tile count, so the words fill the whole
		// board. Tutorial: 4 + 5 = 9 = 3 x 3; Easy: 3 + 4 + 4 + 5 = 16; Medium: 36; Hard: 64.
		// Every length lies between three and nine, the lengths that Zapolnit has lists for.
		PlayerLoop.AddScene ("Tutorials", () => Doska (3, new int[] { 4, 5 }, "Tutorial", true));
		PlayerLoop.AddScene ("Menu", Menu);
		// The names Easy, Medium and Hard are also the fallbacks that LoadLevelMenu opens. The
		// Slozhnost string that goes with each becomes part of the saved keys that
		// IschezanieUgSlova resets.
		PlayerLoop.AddScene ("Easy", () => Doska (4, new int[] { 3, 4, 4, 5 }, "Easy", false));
		PlayerLoop.AddScene ("Medium", () => Doska (6, new int[] { 3, 4, 5, 7, 8, 9 }, "Medium", false));
		PlayerLoop.AddScene ("Hard", () => Doska (8, new int[] { 3, 4, 5, 6, 6, 7, 7, 8, 9, 9 }, "Hard", false));
	}

	/// <summary>The splash: the music, the hidden language picker, the start delay and the ads.</summary>
	static void Zastavka () {
		// The music object carries the AudioSource that PlayMusic plays, and the clip is set so
		// that it is not empty.
		GameObject Muzyka = new GameObject ("Music");
		Muzyka.AddComponent<AudioSource> ().clip = new AudioClip ();
		PlayMusic Play = Muzyka.AddComponent<PlayMusic> ();
		// Kept disabled so that PlayMusic's Start, and with it the music, waits until ActGoTime
		// enables it.
		Play.enabled = false;
		Muzyka.AddComponent<EnabledSound> ();
		Muzyka.AddComponent<DontDestroy> ();
		GameObject Vybor = new GameObject ("Language");
		Vybor.AddComponent<Language> ();
		// The language picker starts hidden and is handed to ActGoTime below as Go.
		Vybor.SetActive (false);
		GameObject Zastavka = new GameObject ("Splash");
		ActGoTime Act = Zastavka.AddComponent<ActGoTime> ();
		// Program's Dozhdatsya keeps running frames for as long as this ActGoTime stays enabled.
		Act._time = 0.5f;
		Act.Go = Vybor;
		Act.Music = Play;
		Zastavka.AddComponent<InicReklama> ();
	}

	/// <summary>
	/// The Menu: the difficulty and Play, three pages with their headings, the bonus and its
	/// chests, the shop, the sound switch, the info page with its quick-access panel, and the
	/// progress over the count of boards passed.
	/// </summary>
	static void Menu () {
		GameObject Knopka = new GameObject ("ButtonPlay");
		ButtonPlay Play = Knopka.AddComponent<ButtonPlay> ();
		// Play is given the LoadLevelMenu on its own object, which opens the chosen difficulty's
		// scene.
		Play.LoadGame = Knopka.AddComponent<LoadLevelMenu> ();
		Play.EasyImg = Kartinka ("EasyImg");
		Play.MediumImg = Kartinka ("MediumImg");
		Play.HardImg = Kartinka ("HardImg");
		Play.SlozhnostMenu = Kartinka ("SlozhnostMenu");
		Play.NameSlozhnost = Tekst ("NameSlozhnost", null);

		GameObject Stranicy = new GameObject ("Pages");
		// Program works out the page number from this object's x position: at -540, Round(540 /
		// 540) + 1 gives page 2.
		Stranicy.AddComponent<Scroll> ().Speed = 20;
		LanguageForText Logo = Zagolovok ("Play", "Играть", Stranicy.transform);
		// Only the first heading shows a picture, one sprite per language. Program prints its
		// sprite name next to the heading text.
		Logo.Imgs = true;
		Logo.Img = Kartinka ("Logo");
		Logo.EngSpr = Spr ("LogoENG");
		Logo.RusSpr = Spr ("LogoRUS");
		Zagolovok ("Bonus and shop", "Бонус и магазин", Stranicy.transform);
		Zagolovok ("Settings and info", "Настройки и справка", Stranicy.transform);

		Bonus B = new GameObject ("Bonus").AddComponent<Bonus> ();
		B.Times = Tekst ("Times", null);
		// The chests and their icons hang under GOBonus. Because GOBonus starts inactive, Program
		// turns down the chest commands until the bonus shows them.
		B.GOBonus = new GameObject ("GOBonus");
		B.Kolbochki = Ikonki ("Kolbochka", B.GOBonus.transform);
		B.Chasy = Ikonki ("Chasy", B.GOBonus.transform);
		B.Palochki = Ikonki ("Palochka", B.GOBonus.transform);
		B.GOBonus.SetActive (false);

		GameObject Magazin = new GameObject ("Shop");
		Magazin.tag = "Shop";
		Magazin.AddComponent<Purchaser20> ();
		// Program decides which offer is chosen from the alpha of Kolbochki, Chasy and Palochki,
		// read in that order. When none of the three is above 0.5, it reports unlimited.
		BuyInShop Buy = new GameObject ("BuyInShop").AddComponent<BuyInShop> ();
		Buy.Kolbochki = Kartinka ("Kolbochki");
		Buy.KolbochkiMini = Kartinka ("KolbochkiMini");
		Buy.Chasy = Kartinka ("Chasy");
		Buy.ChasyMini = Kartinka ("ChasyMini");
		Buy.Palochki = Kartinka ("Palochki");
		Buy.PalochkiMini = Kartinka ("PalochkiMini");
		Buy.Unlimited = Kartinka ("Unlimited");
		Buy.UnlimGO = Buy.Unlimited.gameObject;
		Buy.ComplitedUnlimited = new GameObject ("ComplitedUnlimited");
		// Program prints Unlimited bought only while this object is active, so a new Menu starts
		// out showing it as not bought.
		Buy.ComplitedUnlimited.SetActive (false);

		Sound Zvuk = new GameObject ("Sound").AddComponent<Sound> ();
		Zvuk.Vkl = Spr ("SoundOn");
		Zvuk.Vykl = Spr ("SoundOff");
		// All three sound buttons start with the SoundOn sprite. Program reports the sound as off
		// only when But1's sprite is the very Vykl sprite object.
		Zvuk.But1 = Kartinka ("SoundButton1", Zvuk.Vkl).gameObject;
		Zvuk.But2 = Kartinka ("SoundButton2", Zvuk.Vkl).gameObject;
		Zvuk.But3 = Kartinka ("SoundButton3", Zvuk.Vkl).gameObject;

		// The slider and this one text transform are shared by ScrollTextInfoSlider, ScrollInfo
		// and VyvodScrolla, so the three of them move the same info text.
		Transform TekstInfo = Tekst ("TextInfo", null).transform;
		Slider Polzunok = new GameObject ("SliderInfo").AddComponent<Slider> ();
		ScrollTextInfoSlider Sled = Polzunok.gameObject.AddComponent<ScrollTextInfoSlider> ();
		Sled._slider = Polzunok;
		Sled.ScrollText = TekstInfo;
		ScrollInfo Info = new GameObject ("Info").AddComponent<ScrollInfo> ();
		Info._slider = Polzunok;
		Info.Scroll = TekstInfo;
		VyvodScrolla Vyvod = new GameObject ("VyvodScrolla").AddComponent<VyvodScrolla> ();
		// Three quick-access items, all hidden. Each has the BystryjDostupInfo flag that
		// VyvodScrolla checks before it brings the panel out.
		Vyvod.GO = new GameObject[3];
		for (int i = 0; i < Vyvod.GO.Length; i++) {
			Vyvod.GO [i] = new GameObject ("BystryjDostup" + i);
			Vyvod.GO [i].AddComponent<BystryjDostupInfo> ();
			Vyvod.GO [i].SetActive (false);
		}
		Vyvod.ButtonScroll = new GameObject ("ButtonScroll").transform;
		Vyvod.ButtonScroll.localPosition = new Vector2 (400, 0);
		Vyvod.v2 = new Vector2 (100, 0);
		Vyvod.Slid = Polzunok.gameObject;
		Vyvod.Scroll = TekstInfo;
		Vyvod.Panel = new GameObject ("Panel");
		// The panel starts closed. Program prints it as open or closed from activeSelf.
		Vyvod.Panel.SetActive (false);

		SliderProjdenoLevels Projdeno = new GameObject ("SliderProjdenoLevels").AddComponent<SliderProjdenoLevels> ();
		Projdeno.gameObject.AddComponent<Slider> ();
		// Level is the same saved count that IschezanieUgSlova raises by one for each board
		// passed, so the slider and the sun both follow it.
		Projdeno.NamePP = "Level";
		Projdeno.x = true;
		Projdeno.txt = Tekst ("ProjdenoLevels", null);
		SolnceProgress Solnce = new GameObject ("Solnce").AddComponent<SolnceProgress> ();
		Solnce.NamePP = "Level";
		Solnce.Img = new Sprite[5];
		for (int i = 0; i < Solnce.Img.Length; i++)
			Solnce.Img [i] = Spr ("Solnce" + i);
		// The sun shows the last of its five pictures, Solnce4, until SolnceProgress picks one.
		Solnce.gameObject.AddComponent<Image> ().sprite = Solnce.Img [Solnce.Img.Length - 1];
	}

	/// <summary>A heading shown in the chosen language.</summary>
	static LanguageForText Zagolovok (string ENG, string RUS, Transform Roditel) {
		// The heading is a Text under the pages object, and both language strings are stored on
		// it.
		LanguageForText L = Tekst ("Zagolovok", Roditel).gameObject.AddComponent<LanguageForText> ();
		L.ENG = ENG;
		L.RUS = RUS;
		return L;
	}

	/// <summary>Three hidden icons, one per chest, that show what each chest gave.</summary>
	static GameObject[] Ikonki (string Imya, Transform Roditel) {
		GameObject[] Go = new GameObject[3];
		for (int i = 0; i < Go.Length; i++) {
			Go [i] = new GameObject (Imya + i);
			// Parented under the given object, the icons hide whenever it is inactive, whatever
			// their own state.
			Go [i].transform.SetParent (Roditel);
			Go [i].SetActive (false);
		}
		return Go;
	}

	/// <summary>
	/// A board of Storona x Storona tiles laid in a snake, so that each tile touches the next;
	/// the words of the given lengths lie on it one after another.
	/// </summary>
	static void Doska (int Storona, int[] Dliny, string Slozhnost, bool Tutorial) {
		// The tile count, and the length of every per-tile array below. For example, Storona 6
		// gives N = 36.
		int N = Storona * Storona;
		GameObject Pole = new GameObject ("GamePole");
		RasstanovkaBukv Rass = Pole.AddComponent<RasstanovkaBukv> ();
		Zapolnit (Pole.AddComponent<Slovar> ());
		Rass.KolichestvoIDlinnaSlov = Dliny;
		Rass.Slozhnost = Slozhnost;
		Rass.StartColor = new Color32 (255, 255, 255, 255);
		Rass.NumberPodskazki = new string[N];
		Rass.Bukvy = new GameObject[N];
		for (int i = 0; i < N; i++) {
			int Ryad = i / Storona;
			// Even rows run left to right and odd rows right to left, so tile i and tile i + 1
			// always touch. Storona 4, i = 5: Ryad 1, Kolonka 4 - 1 - 1 = 2, position (200, -100),
			// while tile 4 sits at column 3.
			int Kolonka = Ryad % 2 == 0 ? i % Storona : Storona - 1 - i % Storona;
			GameObject Plitka = new GameObject ("Bukva" + i);
			Plitka.tag = "Target";
			Plitka.transform.SetParent (Pole.transform);
			// Program's Doska undoes the same formula to print the rows as they lie.
			Plitka.transform.localPosition = new Vector2 (Shag * Kolonka, -Shag * Ryad);
			Plitka.AddComponent<Image> ();
			// The collider is 90 wide on a 100 step, which leaves a 10-unit gap between
			// neighbouring tiles.
			Plitka.AddComponent<BoxCollider2D> ().size = new Vector2 (Shag * 0.9f, Shag * 0.9f);
			// The letter Text is added before the hint-number Text. Program reads a tile's letter
			// with GetComponentInChildren<Text>, expecting it to be the letter.
			Tekst ("Bukva", Plitka.transform);
			Tekst ("NomerPodskazki", Plitka.transform);
			Rass.Bukvy [i] = Plitka;
		}

		GameObject Knopka = new GameObject ("ButtonPodskazka");
		Knopka.AddComponent<AudioSource> ();
		ButtonPodskazka Podsk = Knopka.AddComponent<ButtonPodskazka> ();
		// MassivOcheredi gets N empty slots. Program marks tile i with ? when MassivOcheredi[i] is
		// active.
		Podsk.MassivOcheredi = new GameObject[N];
		Podsk.Pole = new Image[N];
		Podsk.Podskazki = Tekst ("Podskazki", null);
		Podsk.PodskazkiChasy = Tekst ("PodskazkiChasy", null);
		Podsk.PodskazkiSlovo = Tekst ("PodskazkiSlovo", null);
		Podsk.ColorPerekraski = new Color32 (255, 230, 150, 255);
		Podsk.RassBukv = Rass;
		// The tiles and the hint button point to each other, and both also get the camera's
		// Upravlenila further down.
		Rass.ButPodsk = Podsk;

		GameObject Kamera = new GameObject ("Main Camera");
		Kamera.AddComponent<Camera> ();
		Upravlenila Upr = Kamera.AddComponent<Upravlenila> ();
		Upr.Aud = Kamera.AddComponent<AudioSource> ();
		Upr.StrokaVvoda = Tekst ("StrokaVvoda", null);
		Upr.Score = Tekst ("Score", null);
		Upr.Bukvy = new GameObject[N];
		Upr.NameTarget = new string[N];
		for (int i = 0; i < N; i++)
			Upr.NameTarget [i] = string.Empty;
		Upr.VybrBukvy = new bool[N];
		Upr.Uvel = new GameObject[N];
		// One slot for each word. IschezanieUgSlova passes the level once its found count s
		// reaches PravSlova.Length.
		Upr.PravSlova = new string[Dliny.Length];
		Upr.Color = new Color32[Dliny.Length];
		for (int i = 0; i < Dliny.Length; i++)
			Upr.Color [i] = CvetaSlov [i % CvetaSlov.Length];
		Upr.GamePole = Pole;
		Upr.RastBukv = Rass;
		Upr.ButPodsk = Knopka;
		// Tiles 0 and 1 are handed over as ButOne and ButTwo. In the snake, these two always sit
		// side by side in the top row.
		Upr.ButOne = Rass.Bukvy [0].transform;
		Upr.ButTwo = Rass.Bukvy [1].transform;
		Upr.TutorialBool = Tutorial;
		Upr.SovpaloMessege = new GameObject ("SovpaloMessege");
		Upr.SovpaloMessege.AddComponent<Text> ();
		// The found-word message carries IschezanieUgSlova, with a link back to the board, and
		// starts hidden until a word is found.
		Upr.IschUgSl = Upr.SovpaloMessege.AddComponent<IschezanieUgSlova> ();
		Upr.IschUgSl.Upr = Upr;
		Upr.SovpaloMessege.SetActive (false);
		Upr.MessegePovtorVved = Animka ("MessegePovtorVved");
		// Placed under the repeat message. Program prints this text after tried already while that
		// message shows.
		Upr.TextSlovoNeZagadyvali = Tekst ("TextSlovoNeZagadyvali", Upr.MessegePovtorVved.transform);
		Upr.VveditePoDrugomu = Animka ("VveditePoDrugomu");
		Upr.KolbochkaAnim = Animka ("KolbochkaAnim");
		Upr.ChasyAnim = Animka ("ChasyAnim");
		Upr.PalochkaAnim = Animka ("PalochkaAnim");
		Rass.Upr = Upr;
		Podsk.Upr = Upr;

		GameObject Shrift = new GameObject ("ForFont");
		Shrift.tag = "ForFont";
		// A Text tagged ForFont, given a Font object.
		Shrift.AddComponent<Text> ().font = new Font ();
	}

	/// <summary>A hidden message or picture that hides itself again after a moment.</summary>
	static GameObject Animka (string Imya) {
		GameObject Go = new GameObject (Imya);
		// DeactAnimka is pointed at the very object it sits on. Program counts a screen as still
		// only when FindObjectsOfType finds no DeactAnimka.
		Go.AddComponent<DeactAnimka> ().Animka = Go;
		Go.SetActive (false);
		return Go;
	}

	static Text Tekst (string Imya, Transform Roditel) {
		GameObject Go = new GameObject (Imya);
		Go.transform.SetParent (Roditel);
		return Go.AddComponent<Text> ();
	}

	static Image Kartinka (string Imya, Sprite Risunok = null) {
		Image Img = new GameObject (Imya).AddComponent<Image> ();
		// Every Image gets a non-null sprite, so Program can read a sprite's name or compare
		// sprites without meeting null.
		Img.sprite = Risunok ?? new Sprite ();
		return Img;
	}

	/// <summary>A blank picture that only has a name.</summary>
	static Sprite Spr (string Imya) {
		return new Sprite { name = Imya };
	}

	static void Zapolnit (Slovar S) {
		// There is one list per word length from three to nine, each given once in the plain
		// fields and once in the ENG fields. Each string is split on single spaces into its words.
		S.Three = "КОТ ДОМ СОК ЛЕС МИР СЫР ЛУК МАК ДУБ ЖУК КИТ НОС РОТ САД ЧАЙ ШАР СОН ГОЛ ПОЛ ЛУГ ЧАС БОР ДЫМ ЗУБ ПАР РАК СУП ЛОБ ЯМА ОСА".Split (' ');
		S.Four = "ЛИСА ВОЛК РЫБА ЗИМА ЛЕТО ГОРА РЕКА ЛУНА ВОДА НОГА РУКА СТОЛ СТУЛ ОКНО МОРЕ ПОЛЕ НЕБО СНЕГ ХЛЕБ СЛОН МЫШЬ УТКА СОВА КОЗА ГРИБ ЦВЕТ ЛИСТ КУСТ МОСТ ПАРК ТОРТ ЗВУК ШКАФ КОНЬ ДЕНЬ НОЧЬ ТЕНЬ ЛОСЬ ЛАПА ЛУЖА ЛИПА ИГРА КАША КИНО КОРА КРОТ НОТА ПЛОТ РОЗА СЕНО СОЛЬ ТИГР ТУЧА ШУБА ЮБКА ЗОНТ ЗАЯЦ ЖАБА ДЫНЯ ГУСЬ ВАЗА".Split (' ');
		S.Five = "КНИГА ДВЕРЬ ДОЖДЬ ЗВЕРЬ ЛОЖКА ПЕСОК ВЕТЕР СУМКА ТРАВА ВЕСНА ОСЕНЬ ПТИЦА КОШКА ГОРОД РУЧКА ВИШНЯ ГРУША ЛИМОН ШКОЛА ПОЕЗД МЕТРО ЛОДКА ЗАМОК ЧАШКА ДИВАН РЕЧКА ЛЕНТА ПАЛЕЦ КАРТА СВЕЧА".Split (' ');
		S.Six = "СОБАКА ДОРОГА ОБЛАКО ЯБЛОКО ЗВЕЗДА СОЛНЦЕ ДЕРЕВО МАШИНА КОРОВА ЛОШАДЬ ОГУРЕЦ ГОЛУБЬ ВОРОНА СИНИЦА КАМЕНЬ ПАМЯТЬ ГАЗЕТА ЖУРНАЛ ЧАЙНИК ЦВЕТОК ОСТРОВ СЕРДЦЕ ПОГОДА РАДУГА ДРУЖБА ПИСЬМО ХОККЕЙ ФУТБОЛ ТЕННИС".Split (' ');
		S.Seven = "КАРТИНА ПЛАНЕТА МЕДВЕДЬ ЛЯГУШКА ПОМИДОР МОРКОВЬ КАПУСТА ПЛОЩАДЬ ТЕТРАДЬ ПОДАРОК ПАЛАТКА ЗЕРКАЛО КОМНАТА БАБОЧКА КОНФЕТА ПЕЧЕНЬЕ ТАРЕЛКА ПОДУШКА КРОВАТЬ САМОВАР ТЕЛЕФОН ВЕРБЛЮД ПАНТЕРА ДЕЛЬФИН ПИНГВИН ОРКЕСТР СКРИПКА КОРАБЛЬ".Split (' ');
		S.Eight = "ПОРТФЕЛЬ ПРАЗДНИК СТРЕКОЗА АПЕЛЬСИН ЧЕРЕПАХА КРОКОДИЛ ЛИСТОПАД СНЕГОВИК КАРАНДАШ ПРОГУЛКА КЛУБНИКА ВИНОГРАД КУКУРУЗА МУЗЫКАНТ ХУДОЖНИК СВЕТОФОР КАРУСЕЛЬ ЛАСТОЧКА ПЕРЕМЕНА СКАМЕЙКА КОРЗИНКА ПЕТРУШКА БАКЛАЖАН ПИРОЖНОЕ ОБЕЗЬЯНА СНЕГОПАД ГРУЗОВИК МОТОЦИКЛ ГОЛУБИКА БРУСНИКА АСТРОНОМ ТЕЛЕСКОП ПИСАТЕЛЬ ЧИТАТЕЛЬ".Split (' ');
		S.Nine = "ВЕЛОСИПЕД КОМПЬЮТЕР ТЕЛЕВИЗОР ЗЕМЛЯНИКА ПОДСОЛНУХ СТРОИТЕЛЬ ЖАВОРОНОК КУРОПАТКА ЗВЕЗДОЧКА БУТЕРБРОД КАЛЕНДАРЬ ДИРИЖАБЛЬ ПОЧТАЛЬОН ПЛАТФОРМА ПОЛОТЕНЦЕ ОДУВАНЧИК ЭКСКУРСИЯ ТАНЦОВЩИК ШАХМАТИСТ ФЕЙЕРВЕРК КАРТОФЕЛЬ КОСМОНАВТ МИКРОСКОП УНИВЕРМАГ ПРОГРАММА ЧЕМПИОНАТ".Split (' ');
		S.ThreeENG = "CAT DOG SUN SKY SEA CUP BOX HAT PEN MAP BUS CAR EGG ICE JAM KEY LOG OWL PIG RAT ANT BEE COW FOX HEN RUG TOY WEB ZOO ARM".Split (' ');
		S.FourENG = "TREE BIRD FISH STAR MOON RAIN SNOW WIND LAKE SAND BOOK DOOR BELL CAKE MILK BEAR FROG LION WOLF DUCK GOAT SHIP BOAT KITE LAMP ROSE LEAF FARM HILL NEST DEER SEAL CRAB MOTH HAWK SWAN DOVE CORN PEAR PLUM LIME RICE SOUP BOWL FORK DESK SOFA BATH ROOF WALL GATE ROAD CAVE ROCK WAVE FIRE GOLD RING DRUM FLAG".Split (' ');
		S.FiveENG = "APPLE HOUSE RIVER CLOUD GRASS PLANT CHAIR TABLE BREAD HONEY HORSE MOUSE TIGER SHEEP WHALE TRAIN PLANE CLOCK SPOON PIANO BEACH STONE LEMON MANGO GRAPE STORM OCEAN NIGHT".Split (' ');
		S.SixENG = "FLOWER GARDEN FOREST ISLAND BRIDGE CASTLE WINDOW PENCIL ORANGE BANANA CHEESE COFFEE RABBIT MONKEY TURTLE PARROT DONKEY SPIDER CARROT POTATO TOMATO ROCKET PLANET WINTER SUMMER SPRING AUTUMN GUITAR CANDLE".Split (' ');
		S.SevenENG = "RAINBOW BLANKET KITCHEN BEDROOM MORNING EVENING PICTURE LIBRARY TEACHER DOLPHIN PENGUIN GIRAFFE CHICKEN OCTOPUS LOBSTER PUMPKIN CABBAGE PEACOCK TRUMPET COMPASS LANTERN BALLOON CAPTAIN HOLIDAY JOURNEY MONSTER THUNDER".Split (' ');
		S.EightENG = "ELEPHANT KANGAROO DINOSAUR SANDWICH UMBRELLA MOUNTAIN COMPUTER HOSPITAL BASEBALL FOOTBALL NOTEBOOK PAINTING SNOWBALL SUNSHINE TREASURE MUSHROOM SQUIRREL FLAMINGO SCORPION CUCUMBER BROCCOLI AIRPLANE DAUGHTER FESTIVAL KEYBOARD".Split (' ');
		S.NineENG = "CROCODILE BUTTERFLY PINEAPPLE BLUEBERRY CHOCOLATE TELEPHONE TELESCOPE ADVENTURE HAMBURGER SPAGHETTI SNOWFLAKE SUNFLOWER WATERFALL LIGHTNING NEWSPAPER HURRICANE ASTRONAUT SCIENTIST CARPENTER BLACKBIRD JELLYFISH GRASSLAND DANDELION BOOKSHELF FIREWORKS".Split (' ');
	}
}
