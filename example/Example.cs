// Plays the engine's part: args are the tag to watch, then the player's distance for each frame.
using System;
using UnityEngine;

class Example {
	static void Main(string[] args) {
		var player = new GameObject { tag = "Player" };
		var car = new GameObject();
		car.AddComponent<hoMove>();
		var script = car.AddComponent<RotateTyres>();
		script.Tyres = new[] { new Transform(), new Transform() };
		script.ReferenceTag = args[0];
		script.Range = 5;
		foreach (var arg in args[1..]) {
			player.transform.position = new Vector3(float.Parse(arg), 0, 0);
			car.SendMessage("Update");
			Console.WriteLine($"{arg} away: tyres at {script.Tyres[0].eulerAngles.X}");
		}
	}
}
