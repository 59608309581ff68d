/*
 * Target that turns its sprite toward the player, is set up by SelectTarget, and on first Player
 * contact changes the score and deactivates, at once or after delayTime, calling TS.SetTimer
 * first.
 */
using UnityEngine;
using System.Collections;

public class Target : MonoBehaviour {
    private LuxGame GS;
    public TargetSpawn TS;
    public SpriteRenderer SR;
    public Sprite[] enemy;
    public Sprite[] peace;
    public Sprite[] xrayenemy;
    private Vector3 direction;
    private Transform player;
    public bool isEnemy;
    private int indexSprite;
    public bool isSwitchoffDelayed;
    public bool isTouched;
    private bool cheked;

	public bool onlyEnemies = true;
	public float delayTime = 2f;

	void Start () {

		GS = LuxGame.Instance;

		player = GameObject.FindWithTag ("Player").transform;

		// Every enemy slot, and the matching xrayenemy slot, becomes the first pickup sprite;
		// xrayenemy must be at least as long as enemy.
		for (int i = 0; i < enemy.Length; i++) {
			enemy [i] = GS.pickupSprite [0];
			xrayenemy [i] = GS.pickupSprite [0];
		}
		
		gameObject.transform.localScale = new Vector3 (1, 1, 1);
		gameObject.transform.GetChild (0).localScale = new Vector3 (0.3f, 0.3f, 0.3f);
	}
	

	void Update () {
		if (GS.isStarted) {
			SR.transform.LookAt (player);
		}
	}

	public void SelectTarget () {
		isTouched = false;
		if (!onlyEnemies) {
			// Integer Range excludes 101, so 0 to 49 make an enemy: 50 of 101 outcomes.
			int rnd = Random.Range (0, 101);

			if (rnd < 50) {
				isEnemy = true;
				SR.sprite = enemy [Random.Range (0, enemy.Length)];
			} else {
				isEnemy = false;
				SR.sprite = peace [Random.Range (0, peace.Length)];
			}
		} else {
			isEnemy = true;
			indexSprite = Random.Range (0, enemy.Length);
			SR.sprite = enemy [indexSprite];
		}
	}

	public void KillTarget () {
		if (isEnemy == true) {
			GS.score++;
			ShopController.Instance.AddCurrency (GS.moneyForScore);
		} else {
			GS.score--;
		}

        // Both paths call TS.SetTimer before deactivating; the delayed path does so in the
        // coroutine.
        if (isSwitchoffDelayed) {
            StartCoroutine("SwitchOffTarget");
        }
        else {
            TS.SetTimer(); 
            gameObject.SetActive(false);
        }

    }

	IEnumerator SwitchOffTarget() {
		yield return new WaitForSeconds (delayTime);
		TS.SetTimer();
		gameObject.SetActive(false);
	}

	void OnTriggerEnter (Collider other) {
		// isTouched stops repeat scoring during contact; SelectTarget clears it for reuse.
		if (other.CompareTag ("Player") && !isTouched) {
			isTouched = true;
			KillTarget();
		}
	}
}
