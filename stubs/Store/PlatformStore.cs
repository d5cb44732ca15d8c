/*
 * Stand-in for the platform store's billing (not the store): no purchase is ever paid here, so
 * Buy answers false and Restore brings back nothing. It knows products only by the ids it is given.
 */
using System.Collections.Generic;
using UnityEngine;

public static class PlatformStore
{
	/// <summary>Always false in the game; only the tests set it, to try a paid answer.</summary>
	public static bool Paid;
	static List<string> owned = new List<string> ();

	/// <summary>True when the purchase was paid; a paid non-consumable is kept for Restore.</summary>
	public static bool Buy (string productId, bool consumable)
	{
		Debug.Log ("Store: " + productId + (Paid ? " paid" : " not paid"));
		if (Paid && !consumable && !owned.Contains (productId))
			owned.Add (productId);
		return Paid;
	}

	/// <summary>The non-consumables that were paid.</summary>
	public static string[] Restore ()
	{
		return owned.ToArray ();
	}
}
