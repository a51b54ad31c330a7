/*
 * Runs a flipper and a ball launcher one frame per input line: "+Key" presses a key, any other
 * prefix releases it, "hit" reports a collision, then the flipper and ball state are printed.
 */
using System;
using UnityEngine;

var flipper = new movingflipper { target = new Transform { position = new Vector3(4, 0, 0) } };
var launcher = new spawnball { ball = new GameObject() };
flipper.Start();
launcher.Start();
string line;
while ((line = Console.ReadLine()) != null)
{
	// Cleared so that a press or release counts for one frame only.
	Input.pressed.Clear();
	Input.released.Clear();
	foreach (var word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
	{
		if (word == "hit") flipper.OnCollisionStay(new Collision());
		else (word[0] == '+' ? Input.pressed : Input.released).Add(Enum.Parse<KeyCode>(word[1..]));
	}
	flipper.Update();
	launcher.Update();
	var ball = launcher.ball.rigidbody;
	Console.WriteLine($"flipper {flipper.target.position:F2} ball {ball.position:F2} moving {ball.velocity:F2}");
}
