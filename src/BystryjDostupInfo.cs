/*
 * Marks whether the info of a quick-access item is open; VyvodScrolla keeps the panel out while
 * any item's s is set.
 */
using UnityEngine;

public class BystryjDostupInfo : MonoBehaviour {
	public bool s;
}
