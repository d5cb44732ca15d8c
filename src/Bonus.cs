/*
 * Runs a two-hour bonus countdown whose start time is stored in PlayerPrefs as day, hour, minute
 * and second. Start works out how much time has passed since that start and sets the remaining time.
 * Update ticks the timer and shows it as text. When two hours are up, either at startup or while
 * running, the start is reset to now and the bonus object is shown. Its three open methods each
 * award one random hint.
 */
using UnityEngine;
using UnityEngine.UI;

public class Bonus : MonoBehaviour {

	public GameObject[] Kolbochki;
	public GameObject[] Chasy;
	public GameObject[] Palochki;
	public GameObject GOBonus;
	public Text Times;
	public float Hours;
	public float Minutes;
	public float Secunds;
	public float SecundsInt;

	int HourSave;
	int MinutesSave;
	int SecundsSave;

	void Start () {
		// On the first run the current time becomes the start, and the full 1:59:59 remains.
		if(PlayerPrefs.GetInt("PervyjRaz") != 1)
		{
			PlayerPrefs.SetInt("PervyjRaz",1);
			PlayerPrefs.SetInt("Hours", System.DateTime.Now.Hour);
			PlayerPrefs.SetInt("Minutes", System.DateTime.Now.Minute);
			PlayerPrefs.SetInt("Secunds", System.DateTime.Now.Second);
			PlayerPrefs.SetInt("Den", (int)(System.DateTime.Now.Ticks / System.TimeSpan.TicksPerDay));
			
			Hours = 1;
			Minutes = 59;
			Secunds = 59;
		}
		else
		{
			// Finds the time elapsed unit by unit. If the stored hour is later than the current
			// one, the clock passed midnight, so the hour difference wraps: stored 23, now 1 gives
			// 24-23+1 = 2.
			if(PlayerPrefs.GetInt("Hours") <= System.DateTime.Now.Hour)
			{
				HourSave = System.DateTime.Now.Hour-PlayerPrefs.GetInt("Hours");
				
				if(PlayerPrefs.GetInt("Minutes") <= System.DateTime.Now.Minute)
				{
					MinutesSave = System.DateTime.Now.Minute-PlayerPrefs.GetInt("Minutes");
					
					if(PlayerPrefs.GetInt("Secunds") <= System.DateTime.Now.Second)
					{
						SecundsSave = System.DateTime.Now.Second-PlayerPrefs.GetInt("Secunds");
					}
					else
					{
						SecundsSave = 60-PlayerPrefs.GetInt("Secunds")+System.DateTime.Now.Second;
						MinutesSave--;
					}
				}
				else
				{
					// If the stored minute is later, the hour count drops by one, and likewise for
					// seconds against minutes.
					MinutesSave = 60-PlayerPrefs.GetInt("Minutes")+ System.DateTime.Now.Minute;
					HourSave--;
					
					if(PlayerPrefs.GetInt("Secunds") <= System.DateTime.Now.Second)
					{
						SecundsSave = System.DateTime.Now.Second-PlayerPrefs.GetInt("Secunds");
					}
					else
					{
						SecundsSave = 60-PlayerPrefs.GetInt("Secunds")+System.DateTime.Now.Second;
						MinutesSave--;
					}
				}
			}
			else
			{
				HourSave = 24-PlayerPrefs.GetInt("Hours")+ System.DateTime.Now.Hour;
				
				if(PlayerPrefs.GetInt("Minutes") <= System.DateTime.Now.Minute)
				{
					MinutesSave = System.DateTime.Now.Minute-PlayerPrefs.GetInt("Minutes");
					
					if(PlayerPrefs.GetInt("Secunds") <= System.DateTime.Now.Second)
					{
						SecundsSave = System.DateTime.Now.Second-PlayerPrefs.GetInt("Secunds");
					}
					else
					{
						SecundsSave = 60-PlayerPrefs.GetInt("Secunds")+System.DateTime.Now.Second;
						MinutesSave--;
					}
				}
				else
				{
					MinutesSave = 60-PlayerPrefs.GetInt("Minutes")+ System.DateTime.Now.Minute;
					HourSave--;
					
					if(PlayerPrefs.GetInt("Secunds") <= System.DateTime.Now.Second)
					{
						SecundsSave = System.DateTime.Now.Second-PlayerPrefs.GetInt("Secunds");
					}
					else
					{
						SecundsSave = 60-PlayerPrefs.GetInt("Secunds")+System.DateTime.Now.Second;
						MinutesSave--;
					}
				}
				
			}
			
			// A seconds borrow from zero minutes takes an hour: start 10:20:50, now 11:20:10 is
			// 59 minutes 20 seconds.
			if(MinutesSave < 0)
			{
				MinutesSave += 60;
				HourSave--;
			}
			// Still below zero, the start lies later in this hour on an earlier day: start
			// 12:37:35, now 12:27:35 is 23 hours 50 minutes.
			if(HourSave < 0)
			{
				HourSave += 24;
			}
			
			// The hour, minute and second hold only the time of day: a start a whole day or more
			// back, by the stored day, counts as a day, which ends the period.
			if(System.DateTime.Now.Ticks - PlayerPrefs.GetInt("Den")*System.TimeSpan.TicksPerDay - new System.TimeSpan(PlayerPrefs.GetInt("Hours"), PlayerPrefs.GetInt("Minutes"), PlayerPrefs.GetInt("Secunds")).Ticks >= System.TimeSpan.TicksPerDay)
			{
				HourSave = 24;
			}
			
			// Example: start 10:50:00, now 11:20:30 gives HourSave 0, MinutesSave 30, SecundsSave
			// 30, so Vsego = 1830.
			int Vsego = HourSave*3600 + MinutesSave*60 + SecundsSave;
			
			// With 1830 the remaining time is 1:29:29. Between 3600 and 7200 only minutes and
			// seconds remain. At 7200 or more the period is over.
			if(Vsego < 3600)
			{
				Hours = 1 - HourSave;
				Minutes = 59 - MinutesSave;
				Secunds = 59 - SecundsSave;
			}
			else
			{
				if(Vsego < 7200)
				{
					Hours = 0;
					Minutes = 59 - MinutesSave;
					Secunds = 59 - SecundsSave;
				}
				else
				{
					// Stores the new start time before showing the bonus, so a restart counts from
					// here.
					PlayerPrefs.SetInt("Hours", System.DateTime.Now.Hour);
					PlayerPrefs.SetInt("Minutes", System.DateTime.Now.Minute);
					PlayerPrefs.SetInt("Secunds", System.DateTime.Now.Second);
					PlayerPrefs.SetInt("Den", (int)(System.DateTime.Now.Ticks / System.TimeSpan.TicksPerDay));
					
					Hours = 1;
					Minutes = 59;
					Secunds = 59;
					
					GOBonus.SetActive(true);
				}
			}
		}
	}
	
	
	
	/// <summary>
	/// Random.Range with ints excludes 500. Values 0–24 (5%) give a word hint, 25–199 (35%) a clock
	/// hint, and the other 300 values (60%) a plain hint. Each result adds one to its PlayerPrefs
	/// count and shows its icon in slot 0.
	/// </summary>
	public void OpenOne()
	{
		int Rand = Random.Range(0,500);
		
		if(Rand >= 0 && Rand <25)
		{
			PlayerPrefs.SetInt("PodskazkiSlovo", PlayerPrefs.GetInt("PodskazkiSlovo")+1);
			Palochki[0].SetActive(true);
		}
		else
		{
			if(Rand >= 25 && Rand < 200)
			{
				PlayerPrefs.SetInt("PodskazkiChasy", PlayerPrefs.GetInt("PodskazkiChasy")+1);
				Chasy[0].SetActive(true);
			}
			else
			{
				PlayerPrefs.SetInt("Podskazki", PlayerPrefs.GetInt("Podskazki")+1);
				Kolbochki[0].SetActive(true);
			}
		}
	}
	
	/// <summary>
	/// Same odds as OpenOne, but the icon goes in slot 1.
	/// </summary>
	public void OpenTwo()
	{
		int Rand = Random.Range(0,500);
		
		if(Rand >= 0 && Rand <25)
		{
			PlayerPrefs.SetInt("PodskazkiSlovo", PlayerPrefs.GetInt("PodskazkiSlovo")+1);
			Palochki[1].SetActive(true);
		}
		else
		{
			if(Rand >= 25 && Rand < 200)
			{
				PlayerPrefs.SetInt("PodskazkiChasy", PlayerPrefs.GetInt("PodskazkiChasy")+1);
				Chasy[1].SetActive(true);
			}
			else
			{
				PlayerPrefs.SetInt("Podskazki", PlayerPrefs.GetInt("Podskazki")+1);
				Kolbochki[1].SetActive(true);
			}
		}
	}
	
	/// <summary>
	/// Same odds again, with the icon in slot 2.
	/// </summary>
	public void OpenThree()
	{
		int Rand = Random.Range(0,500);
		
		if(Rand >= 0 && Rand <25)
		{
			PlayerPrefs.SetInt("PodskazkiSlovo", PlayerPrefs.GetInt("PodskazkiSlovo")+1);
			Palochki[2].SetActive(true);
		}
		else
		{
			if(Rand >= 25 && Rand < 200)
			{
				PlayerPrefs.SetInt("PodskazkiChasy", PlayerPrefs.GetInt("PodskazkiChasy")+1);
				Chasy[2].SetActive(true);
			}
			else
			{
				PlayerPrefs.SetInt("Podskazki", PlayerPrefs.GetInt("Podskazki")+1);
				Kolbochki[2].SetActive(true);
			}
		}
	}
	
	/// <summary>
	/// Seconds fall by frame time. Going below zero borrows a minute, and minutes below zero borrow
	/// an hour.
	/// </summary>
	void Update () {
	
		Secunds -= Time.deltaTime;
		
		if(Secunds<0)
		{
			Secunds = 59;
			Minutes--;
			
			if(Minutes<0)
			{
				Hours--;
				Minutes = 59;
				// Hours below zero means two hours have passed. The start time is reset and the
				// countdown restarts at 1:59:59.
				if(Hours<0)//если таймер отработал
				{
					PlayerPrefs.SetInt("Hours", System.DateTime.Now.Hour);
					PlayerPrefs.SetInt("Minutes", System.DateTime.Now.Minute);
					PlayerPrefs.SetInt("Secunds", System.DateTime.Now.Second);
					PlayerPrefs.SetInt("Den", (int)(System.DateTime.Now.Ticks / System.TimeSpan.TicksPerDay));
					
					Hours = 1;
					Minutes = 59;
					Secunds = 59;
					GOBonus.SetActive(true);
				}
			}
		}
		// Rounds only the displayed seconds. Secunds keeps its fraction so the countdown stays
		// smooth.
		SecundsInt = Mathf.RoundToInt(Secunds);
		
		// Shows the time in the form BONUS: 1'30'29, using apostrophes between hours, minutes and
		// seconds.
		Times.text = "BONUS: "+Hours+"'"+Minutes+"'"+SecundsInt;
	}
}
