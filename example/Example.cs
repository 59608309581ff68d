/*
 * Wires a tagged player collider, the game and shop singletons, and a target with its renderer and
 * spawner, then calls their message methods by hand through SendMessage. It prints the score,
 * coins and visibility after a player hit, after a spawner timeout, and after two hits with
 * delayed switch-off.
 */
using UnityEngine;
using static System.Console;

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
		WriteLine ("Score " + game.score + ", coins " + shop.currency + ", shown " + target.gameObject.activeSelf);

		// With deltaTime equal to spawnTime, a timer last set by SetTimer drops from 2 to 0 in one
		// Update.
		Time.deltaTime = target.TS.spawnTime;
		target.TS.SendMessage ("Update");
		WriteLine ("Shown " + target.gameObject.activeSelf + ", faces the player " + (target.SR.transform.lookTarget == player.transform));

		target.isSwitchoffDelayed = true;
		target.SendMessage ("OnTriggerEnter", player);
		target.SendMessage ("OnTriggerEnter", player);
		target.routine.MoveNext ();
		WriteLine ("Score " + game.score + ", shown " + target.gameObject.activeSelf);
	}
}
