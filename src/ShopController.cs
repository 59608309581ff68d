/*
 * Tracks currency, adds amounts to it, and publishes itself as Instance in Awake.
 */
using UnityEngine;

public class ShopController : MonoBehaviour {
	public static ShopController Instance;
	public int currency;

	void Awake () {
		Instance = this;
	}

	public void AddCurrency (int amount) {
		currency += amount;
	}
}
