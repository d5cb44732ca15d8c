/*
 * The game's scenes, which the engine would load from its scene files: each is built here from
 * the real classes, with only the objects that their scripts look up or are handed, and the
 * Slovar word lists that the boards draw from. The host and the tests load them by name through
 * the engine stand-in.
 */
using UnityEngine;
using UnityEngine.UI;

public static class Sceny {
	public const string Pervaya = "Zastavka";
	/// <summary>Distance between neighbouring tiles; a diagonal step is longer than the step limit.</summary>
	public const float Shag = 100;

	static readonly Color32[] CvetaSlov = {
		new Color32 (255, 120, 120, 255), new Color32 (120, 200, 120, 255), new Color32 (120, 160, 255, 255),
		new Color32 (255, 200, 90, 255), new Color32 (200, 130, 255, 255), new Color32 (90, 220, 220, 255)
	};

	/// <summary>Registers every scene, the first one first, so that each keeps one index.</summary>
	public static void Zaregistrirovat () {
		PlayerLoop.AddScene (Pervaya, Zastavka);
		PlayerLoop.AddScene ("Tutorials", () => Doska (3, new int[] { 4, 5 }, "Tutorial", true));
		PlayerLoop.AddScene ("Menu", Menu);
		PlayerLoop.AddScene ("Easy", () => Doska (4, new int[] { 3, 4, 4, 5 }, "Easy", false));
		PlayerLoop.AddScene ("Medium", () => Doska (6, new int[] { 3, 4, 5, 7, 8, 9 }, "Medium", false));
		PlayerLoop.AddScene ("Hard", () => Doska (8, new int[] { 3, 4, 5, 6, 6, 7, 7, 8, 9, 9 }, "Hard", false));
	}

	/// <summary>The splash: the music, the hidden language picker, the start delay and the ads.</summary>
	static void Zastavka () {
		GameObject Muzyka = new GameObject ("Music");
		Muzyka.AddComponent<AudioSource> ().clip = new AudioClip ();
		PlayMusic Play = Muzyka.AddComponent<PlayMusic> ();
		Play.enabled = false;
		Muzyka.AddComponent<EnabledSound> ();
		Muzyka.AddComponent<DontDestroy> ();
		GameObject Vybor = new GameObject ("Language");
		Vybor.AddComponent<Language> ();
		Vybor.SetActive (false);
		GameObject Zastavka = new GameObject ("Splash");
		ActGoTime Act = Zastavka.AddComponent<ActGoTime> ();
		Act._time = 0.5f;
		Act.Go = Vybor;
		Act.Music = Play;
		Zastavka.AddComponent<InicReklama> ();
	}

	static void Menu () {
		GameObject Knopka = new GameObject ("ButtonPlay");
		ButtonPlay Play = Knopka.AddComponent<ButtonPlay> ();
		Play.LoadGame = Knopka.AddComponent<LoadLevelMenu> ();
		Play.EasyImg = Kartinka ("EasyImg");
		Play.MediumImg = Kartinka ("MediumImg");
		Play.HardImg = Kartinka ("HardImg");
		Play.SlozhnostMenu = Kartinka ("SlozhnostMenu");
		Play.NameSlozhnost = Tekst ("NameSlozhnost", null);
	}

	/// <summary>
	/// A board of Storona x Storona tiles laid in a snake, so that each tile touches the next;
	/// the words of the given lengths lie on it one after another.
	/// </summary>
	static void Doska (int Storona, int[] Dliny, string Slozhnost, bool Tutorial) {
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
			int Kolonka = Ryad % 2 == 0 ? i % Storona : Storona - 1 - i % Storona;
			GameObject Plitka = new GameObject ("Bukva" + i);
			Plitka.tag = "Target";
			Plitka.transform.SetParent (Pole.transform);
			Plitka.transform.localPosition = new Vector2 (Shag * Kolonka, -Shag * Ryad);
			Plitka.AddComponent<Image> ();
			Plitka.AddComponent<BoxCollider2D> ().size = new Vector2 (Shag * 0.9f, Shag * 0.9f);
			Tekst ("Bukva", Plitka.transform);
			Tekst ("NomerPodskazki", Plitka.transform);
			Rass.Bukvy [i] = Plitka;
		}

		GameObject Knopka = new GameObject ("ButtonPodskazka");
		Knopka.AddComponent<AudioSource> ();
		ButtonPodskazka Podsk = Knopka.AddComponent<ButtonPodskazka> ();
		Podsk.MassivOcheredi = new GameObject[N];
		Podsk.Pole = new Image[N];
		Podsk.Podskazki = Tekst ("Podskazki", null);
		Podsk.PodskazkiChasy = Tekst ("PodskazkiChasy", null);
		Podsk.PodskazkiSlovo = Tekst ("PodskazkiSlovo", null);
		Podsk.ColorPerekraski = new Color32 (255, 230, 150, 255);
		Podsk.RassBukv = Rass;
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
		Upr.PravSlova = new string[Dliny.Length];
		Upr.Color = new Color32[Dliny.Length];
		for (int i = 0; i < Dliny.Length; i++)
			Upr.Color [i] = CvetaSlov [i % CvetaSlov.Length];
		Upr.GamePole = Pole;
		Upr.RastBukv = Rass;
		Upr.ButPodsk = Knopka;
		Upr.ButOne = Rass.Bukvy [0].transform;
		Upr.ButTwo = Rass.Bukvy [1].transform;
		Upr.TutorialBool = Tutorial;
		Upr.SovpaloMessege = new GameObject ("SovpaloMessege");
		Upr.SovpaloMessege.AddComponent<Text> ();
		Upr.IschUgSl = Upr.SovpaloMessege.AddComponent<IschezanieUgSlova> ();
		Upr.IschUgSl.Upr = Upr;
		Upr.SovpaloMessege.SetActive (false);
		Upr.MessegePovtorVved = Animka ("MessegePovtorVved");
		Upr.TextSlovoNeZagadyvali = Tekst ("TextSlovoNeZagadyvali", Upr.MessegePovtorVved.transform);
		Upr.VveditePoDrugomu = Animka ("VveditePoDrugomu");
		Upr.KolbochkaAnim = Animka ("KolbochkaAnim");
		Upr.ChasyAnim = Animka ("ChasyAnim");
		Upr.PalochkaAnim = Animka ("PalochkaAnim");
		Rass.Upr = Upr;
		Podsk.Upr = Upr;

		GameObject Shrift = new GameObject ("ForFont");
		Shrift.tag = "ForFont";
		Shrift.AddComponent<Text> ().font = new Font ();
	}

	/// <summary>A hidden message or picture that hides itself again after a moment.</summary>
	static GameObject Animka (string Imya) {
		GameObject Go = new GameObject (Imya);
		Go.AddComponent<DeactAnimka> ().Animka = Go;
		Go.SetActive (false);
		return Go;
	}

	static Text Tekst (string Imya, Transform Roditel) {
		GameObject Go = new GameObject (Imya);
		Go.transform.SetParent (Roditel);
		return Go.AddComponent<Text> ();
	}

	static Image Kartinka (string Imya) {
		Image Img = new GameObject (Imya).AddComponent<Image> ();
		Img.sprite = new Sprite ();
		return Img;
	}

	static void Zapolnit (Slovar S) {
		S.Three = "КОТ ДОМ СОК ЛЕС МИР СЫР ЛУК МАК ДУБ ЖУК КИТ НОС РОТ САД ЧАЙ ШАР СОН ГОЛ ПОЛ ЛУГ ЧАС БОР ДЫМ ЗУБ ПАР РАК СУП ЛОБ ЯМА ОСА".Split (' ');
		S.Four = "ЛИСА ВОЛК РЫБА ЗИМА ЛЕТО ГОРА РЕКА ЛУНА ВОДА НОГА РУКА СТОЛ СТУЛ ОКНО МОРЕ ПОЛЕ НЕБО СНЕГ ХЛЕБ СЛОН МЫШЬ УТКА СОВА КОЗА ГРИБ ЦВЕТ ЛИСТ КУСТ МОСТ ПАРК ТОРТ".Split (' ');
		S.Five = "КНИГА ДВЕРЬ ДОЖДЬ ЗВЕРЬ ЛОЖКА ПЕСОК ВЕТЕР СУМКА ТРАВА ВЕСНА ОСЕНЬ ПТИЦА КОШКА ГОРОД РУЧКА ВИШНЯ ГРУША ЛИМОН ШКОЛА ПОЕЗД МЕТРО ЛОДКА ЗАМОК ЧАШКА ДИВАН РЕЧКА ЛЕНТА ПАЛЕЦ КАРТА СВЕЧА".Split (' ');
		S.Six = "СОБАКА ДОРОГА ОБЛАКО ЯБЛОКО ЗВЕЗДА СОЛНЦЕ ДЕРЕВО МАШИНА КОРОВА ЛОШАДЬ ОГУРЕЦ ГОЛУБЬ ВОРОНА СИНИЦА КАМЕНЬ ПАМЯТЬ ГАЗЕТА ЖУРНАЛ ЧАЙНИК ЦВЕТОК ОСТРОВ СЕРДЦЕ ПОГОДА РАДУГА ДРУЖБА ПИСЬМО ХОККЕЙ ФУТБОЛ ТЕННИС".Split (' ');
		S.Seven = "КАРТИНА ПЛАНЕТА МЕДВЕДЬ ЛЯГУШКА ПОМИДОР МОРКОВЬ КАПУСТА ПЛОЩАДЬ ТЕТРАДЬ ПОДАРОК ПАЛАТКА ЗЕРКАЛО КОМНАТА БАБОЧКА КОНФЕТА ПЕЧЕНЬЕ ТАРЕЛКА ПОДУШКА КРОВАТЬ САМОВАР ТЕЛЕФОН ВЕРБЛЮД ПАНТЕРА ДЕЛЬФИН ПИНГВИН ОРКЕСТР СКРИПКА КОРАБЛЬ".Split (' ');
		S.Eight = "ПОРТФЕЛЬ ПРАЗДНИК СТРЕКОЗА АПЕЛЬСИН ЧЕРЕПАХА КРОКОДИЛ ЛИСТОПАД СНЕГОВИК КАРАНДАШ ПРОГУЛКА КЛУБНИКА ВИНОГРАД КУКУРУЗА МУЗЫКАНТ ХУДОЖНИК СВЕТОФОР КАРУСЕЛЬ ЛАСТОЧКА ПЕРЕМЕНА СКАМЕЙКА КОРЗИНКА ПЕТРУШКА БАКЛАЖАН ПИРОЖНОЕ ОБЕЗЬЯНА СНЕГОПАД ГРУЗОВИК МОТОЦИКЛ ГОЛУБИКА БРУСНИКА АСТРОНОМ ТЕЛЕСКОП ПИСАТЕЛЬ ЧИТАТЕЛЬ".Split (' ');
		S.Nine = "ВЕЛОСИПЕД КОМПЬЮТЕР ТЕЛЕВИЗОР ЗЕМЛЯНИКА ПОДСОЛНУХ СТРОИТЕЛЬ ЖАВОРОНОК КУРОПАТКА ЗВЕЗДОЧКА БУТЕРБРОД КАЛЕНДАРЬ ДИРИЖАБЛЬ ПОЧТАЛЬОН ПЛАТФОРМА ПОЛОТЕНЦЕ ОДУВАНЧИК ЭКСКУРСИЯ ТАНЦОВЩИК ШАХМАТИСТ ФЕЙЕРВЕРК КАРТОФЕЛЬ КОСМОНАВТ МИКРОСКОП УНИВЕРМАГ ПРОГРАММА ЧЕМПИОНАТ".Split (' ');
		S.ThreeENG = "CAT DOG SUN SKY SEA CUP BOX HAT PEN MAP BUS CAR EGG ICE JAM KEY LOG OWL PIG RAT ANT BEE COW FOX HEN RUG TOY WEB ZOO ARM".Split (' ');
		S.FourENG = "TREE BIRD FISH STAR MOON RAIN SNOW WIND LAKE SAND BOOK DOOR BELL CAKE MILK BEAR FROG LION WOLF DUCK GOAT SHIP BOAT KITE LAMP ROSE LEAF FARM HILL NEST".Split (' ');
		S.FiveENG = "APPLE HOUSE RIVER CLOUD GRASS PLANT CHAIR TABLE BREAD HONEY HORSE MOUSE TIGER SHEEP WHALE TRAIN PLANE CLOCK SPOON PIANO BEACH STONE LEMON MANGO GRAPE STORM OCEAN NIGHT".Split (' ');
		S.SixENG = "FLOWER GARDEN FOREST ISLAND BRIDGE CASTLE WINDOW PENCIL ORANGE BANANA CHEESE COFFEE RABBIT MONKEY TURTLE PARROT DONKEY SPIDER CARROT POTATO TOMATO ROCKET PLANET WINTER SUMMER SPRING AUTUMN GUITAR CANDLE".Split (' ');
		S.SevenENG = "RAINBOW BLANKET KITCHEN BEDROOM MORNING EVENING PICTURE LIBRARY TEACHER DOLPHIN PENGUIN GIRAFFE CHICKEN OCTOPUS LOBSTER PUMPKIN CABBAGE PEACOCK TRUMPET COMPASS LANTERN BALLOON CAPTAIN HOLIDAY JOURNEY MONSTER THUNDER".Split (' ');
		S.EightENG = "ELEPHANT KANGAROO DINOSAUR SANDWICH UMBRELLA MOUNTAIN COMPUTER HOSPITAL BASEBALL FOOTBALL NOTEBOOK PAINTING SNOWBALL SUNSHINE TREASURE MUSHROOM SQUIRREL FLAMINGO SCORPION CUCUMBER BROCCOLI AIRPLANE DAUGHTER FESTIVAL KEYBOARD".Split (' ');
		S.NineENG = "CROCODILE BUTTERFLY PINEAPPLE BLUEBERRY CHOCOLATE TELEPHONE TELESCOPE ADVENTURE HAMBURGER SPAGHETTI SNOWFLAKE SUNFLOWER WATERFALL LIGHTNING NEWSPAPER HURRICANE ASTRONAUT SCIENTIST CARPENTER BLACKBIRD JELLYFISH GRASSLAND DANDELION BOOKSHELF FIREWORKS".Split (' ');
	}
}
