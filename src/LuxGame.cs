/*
 * Holds game state and score; Awake publishes the instance as Instance.
 */
using UnityEngine;

public class LuxGame : MonoBehaviour {
	public static LuxGame Instance;
	public Sprite[] pickupSprite;
	public bool isStarted;
	public int score;
	public int moneyForScore = 1;

	void Awake () {
		Instance = this;
	}
}
