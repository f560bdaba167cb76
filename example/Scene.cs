/*
 * Replays a script, one input line per frame: Frame advances the static clock, applies a click,
 * see or break command, calls Update on the three behaviours and prints their state as one line.
 */
using System;
using UnityEngine;

public class Scene {
	public NewBehaviourScript mover = new ();
	public ObstacleMoving obstacle = new ();
	public ObstacleMoving_Cart cart = new ();
	public GameObject[] powerUps = { new (), new () };

	public Scene () {
		// Time is static, so each new Scene restarts only level time, while Time.time carries
		// over.
		Time.timeSinceLevelLoad = 0;
		powerUps[0].transform.parent = powerUps[1].transform.parent = new Transform ();
	}

	public string Frame (string line) {
		// The appended space makes words[1] exist, and it is empty when the line has no command.
		var words = (line + " ").Split (' ');
		Time.timeSinceLevelLoad += Time.deltaTime = float.Parse (words[0]);
		Time.time += Time.deltaTime;
		Input.keyDown = words[1] == "click" ? KeyCode.Mouse0 : null;
		if (words[1] == "see") {
			obstacle.SendMessage ("OnBecameVisible");
			cart.SendMessage ("OnBecameVisible");
		}
		if (words[1] == "break")
			new BrokenObjectsPowerUps { powerUps = powerUps }.SendMessage ("OnEnable");
		mover.SendMessage ("Update");
		obstacle.SendMessage ("Update");
		cart.SendMessage ("Update");
		// The index is -1 when no power-up is active.
		return $"{Time.timeSinceLevelLoad} {mover.transform.position.x} {obstacle.transform.position.z} {cart.transform.position.z} {Array.FindIndex (powerUps, p => p.activeSelf)} {PlayerPrefs.GetInt ("brokenCount", 0)}";
	}

	static void Main () {
		var scene = new Scene ();
		while (Console.ReadLine () is string line)
			Console.WriteLine (scene.Frame (line));
	}
}
