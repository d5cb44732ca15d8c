/*
 * Holds fourteen string arrays filled in the inspector: seven named Three to Nine under the
 * Russian heading, and seven more with an ENG suffix.
 */
using UnityEngine;


public class Slovar : MonoBehaviour
{
	// Все уровни

	// Русский
	public string[] Three;
	public string[] Four;
	public string[] Five;
	public string[] Six;
	public string[] Seven;
	public string[] Eight;
	public string[] Nine;


	// Английский
	public string[] ThreeENG;
	public string[] FourENG;
	public string[] FiveENG;
	public string[] SixENG;
	public string[] SevenENG;
	public string[] EightENG;
	public string[] NineENG;

}
