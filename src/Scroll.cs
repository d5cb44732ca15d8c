/*
 * Lets one finger drag this object sideways, then eases it onto one of three resting X positions
 * (0, -540 or -1080) once the finger lifts. Start restores the saved X from PlayerPrefs. Update
 * moves the object by each frame's finger shift and starts L1 on release. L1 steps toward the
 * nearest stop and restarts itself until it gets there, and a new touch stops that easing so the
 * drag takes over.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;


public class Scroll : MonoBehaviour
{

	Transform Scrolls;
	/// <summary>
	/// x holds the finger X from the previous frame and xx the current one, and their difference is
	/// the drag step.
	/// </summary>
	float x;
	float xx;
	/// <summary>
	/// Distance moved per easing step in local units, so larger values reach a stop in fewer
	/// passes.
	/// </summary>
	public float Speed;

	void Start()
	{
		Scrolls = gameObject.GetComponent<Transform>();
		// A missing key reads as 0, so the first run starts at the first stop.
		Scrolls.localPosition = new Vector2( PlayerPrefs.GetFloat("PositionScrolls"), 0);

	}

	void Update()
	{
		if (Input.touchCount == 1)
		{ if (Input.GetTouch(0).phase == TouchPhase.Began)
			{
				//Запоминаем координату Х начала движения пальца
				xx = Input.GetTouch(0).position.x; StopAllCoroutines(); x = xx;
			}


			//Перемещаем фон в зависимости от сдвига пальца по оси Х
			if (Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				xx = Input.GetTouch(0).position.x;
				// Adds the finger's shift in pixels to the world X, so a finger going from 300 to
				// 320 moves the object 20 right, while Y is pinned to mid-screen.
				Scrolls.position = new Vector2(Scrolls.position.x + (xx - x), Screen.height / 2);
				x = Input.GetTouch(0).position.x;
			}

			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{ 
				StartCoroutine(L1());
			}
		}


	}


	/// <summary>
	/// Each pass applies up to three Speed steps toward the stop for the band X is in, then starts
	/// a new pass if X is still outside it, and within 5 of 0 nothing moves. For example, with
	/// Speed 20 at -400 it goes -420, -440, -460, then -480, -500, -520, then is clamped to -540
	/// and stops.
	/// </summary>
	public IEnumerator L1()
	{ 
		
		// The wait puts each pass in a later frame, so the motion is spread out and visible.
		yield return new WaitForSeconds(0.001f);
		if(Scrolls.localPosition.x > 5)
		{
			Scrolls.localPosition = new Vector2(Mathf.Max(Scrolls.localPosition.x - Speed, 0), 0);

			if (Scrolls.localPosition.x > 5)
			{
				Scrolls.localPosition = new Vector2(Mathf.Max(Scrolls.localPosition.x - Speed, 0), 0);

				if (Scrolls.localPosition.x > 5)
				{
					Scrolls.localPosition = new Vector2(Mathf.Max(Scrolls.localPosition.x - Speed, 0), 0);
					StartCoroutine(L1());
				}
			}
		}


		// Bands split halfway between stops: above -270 heads to 0, -271 to -810 heads to -540,
		// and below that heads to -1080.
		if (Scrolls.localPosition.x < -5)
		{
			if (Scrolls.localPosition.x > -270)
			{
				Scrolls.localPosition = new Vector2(Mathf.Min(Scrolls.localPosition.x + Speed, 0), 0);

				if (Scrolls.localPosition.x < -5)
				{
					if (Scrolls.localPosition.x > -270)
					{
						Scrolls.localPosition = new Vector2(Mathf.Min(Scrolls.localPosition.x + Speed, 0), 0);

						if (Scrolls.localPosition.x < -5)
						{
							if (Scrolls.localPosition.x > -270)
							{
								Scrolls.localPosition = new Vector2(Mathf.Min(Scrolls.localPosition.x + Speed, 0), 0);
								StartCoroutine(L1());
							}
						}
					}
				}
			}
		}



		if (Scrolls.localPosition.x < -271)
		{
			if (Scrolls.localPosition.x > -540)
			{
				Scrolls.localPosition = new Vector2(Mathf.Max(Scrolls.localPosition.x - Speed, -540), 0);

				if (Scrolls.localPosition.x < -271)
				{
					if (Scrolls.localPosition.x > -540)
					{
						Scrolls.localPosition = new Vector2(Mathf.Max(Scrolls.localPosition.x - Speed, -540), 0);

						if (Scrolls.localPosition.x < -271)
						{
							if (Scrolls.localPosition.x > -540)
							{
								Scrolls.localPosition = new Vector2(Mathf.Max(Scrolls.localPosition.x - Speed, -540), 0);
								StartCoroutine(L1());
							}
						}
					}
				}
			}
		}



		if (Scrolls.localPosition.x < -541)
		{
			if (Scrolls.localPosition.x > -810)
			{
				Scrolls.localPosition = new Vector2(Mathf.Min(Scrolls.localPosition.x + Speed, -540), 0);

				if (Scrolls.localPosition.x < -541)
				{
					if (Scrolls.localPosition.x > -810)
					{
						Scrolls.localPosition = new Vector2(Mathf.Min(Scrolls.localPosition.x + Speed, -540), 0);

						if (Scrolls.localPosition.x < -541)
						{
							if (Scrolls.localPosition.x > -810)
							{
								Scrolls.localPosition = new Vector2(Mathf.Min(Scrolls.localPosition.x + Speed, -540), 0);
								StartCoroutine(L1());
							}
						}
					}
				}
			}
		}


		if (Scrolls.localPosition.x < -811)
		{
			if (Scrolls.localPosition.x > -1080)
			{
				Scrolls.localPosition = new Vector2(Mathf.Max(Scrolls.localPosition.x - Speed, -1080), 0);

				if (Scrolls.localPosition.x < -811)
				{
					if (Scrolls.localPosition.x > -1080)
					{
						Scrolls.localPosition = new Vector2(Mathf.Max(Scrolls.localPosition.x - Speed, -1080), 0);

						if (Scrolls.localPosition.x < -811)
						{
							if (Scrolls.localPosition.x > -1080)
							{
								Scrolls.localPosition = new Vector2(Mathf.Max(Scrolls.localPosition.x - Speed, -1080), 0);
								StartCoroutine(L1());
							}
						}
					}
				}
			}
		}



		if (Scrolls.localPosition.x < -1081)
		{
			Scrolls.localPosition = new Vector2(Mathf.Min(Scrolls.localPosition.x + Speed, -1080), 0);

			if (Scrolls.localPosition.x < -1081)
			{
				Scrolls.localPosition = new Vector2(Mathf.Min(Scrolls.localPosition.x + Speed, -1080), 0);

				if (Scrolls.localPosition.x < -1081)
				{
					Scrolls.localPosition = new Vector2(Mathf.Min(Scrolls.localPosition.x + Speed, -1080), 0);
					StartCoroutine(L1());
				}
			}
		}

	}

}
