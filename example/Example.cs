using UnityEngine;

// Does the engine's part: builds the scene and sends the scripts their messages.
static class Example {
	static void Main () {
		Collider player = new Collider ();
		player.gameObject.tag = "Player";
		LuxGame game = new LuxGame ();
		game.pickupSprite = new Sprite[] { new Sprite () };
		game.isStarted = true;
		game.SendMessage ("Awake");
		ShopController shop = new ShopController ();
		shop.SendMessage ("Awake");

		Target target = new Target ();
		target.SR = new SpriteRenderer ();
		target.TS = new TargetSpawn ();
		target.enemy = new Sprite[2];
		target.xrayenemy = new Sprite[2];
		target.transform.children.Add (target.SR.transform);
		target.TS.target = target;
		target.SendMessage ("Start");
		target.SelectTarget ();
		target.SendMessage ("Update");
		target.SendMessage ("OnTriggerEnter", player);
		System.Console.WriteLine ("Score " + game.score + ", coins " + shop.currency + ", shown " + target.gameObject.activeSelf);

		Time.deltaTime = target.TS.spawnTime;
		target.TS.SendMessage ("Update");
		System.Console.WriteLine ("Shown " + target.gameObject.activeSelf + ", faces the player " + (target.SR.transform.lookTarget == player.transform));
	}
}
