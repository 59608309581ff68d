/*
 * Counts a timer down from spawnTime after SetTimer, then reactivates the target and calls
 * SelectTarget once when the timer expires.
 */
using UnityEngine;

public class TargetSpawn : MonoBehaviour {
	public Target target;
	public float spawnTime = 2f;
	private float timer;

	public void SetTimer () {
		timer = spawnTime;
	}

	void Update () {
		if (timer > 0) {
			timer -= Time.deltaTime;
			if (timer <= 0) {
				target.gameObject.SetActive (true);
				target.SelectTarget ();
			}
		}
	}
}
