using System;
using System.IO;
using System.Numerics;
using UnityEngine;
using Xunit;

/// <summary>
/// Checks the flipper and launcher by filling the Input key sets by hand and calling Update
/// directly as one frame, capturing console output to see collision reports.
/// </summary>
public class Tests
{
	[Fact]
	public void FlipperTurnsUpWhileHeldAndBackAfterRelease()
	{
		var flipper = new movingflipper { target = new Transform { position = new Vector3(4, 0, 0) }, rotCenter = Vector3.UnitX };
		flipper.Start();
		Input.pressed.Add(KeyCode.RightControl);
		// A single press, then eight frames with no keys, turns the 3-unit arm about rotCenter by
		// 30 degrees, as the next check expects.
		for (int i = 0; i < 9; i++) { flipper.Update(); Input.pressed.Clear(); }
		Assert.Equal(3 * MathF.Cos(MathF.PI / 6), flipper.target.position.X - 1, 4);
		// Releases on frames 0 and 9 bring the flipper back to its starting X of 4.
		for (int i = 0; i < 18; i++) { if (i % 9 == 0) Input.released.Add(KeyCode.RightControl); flipper.Update(); Input.released.Clear(); }
		Assert.Equal(4, flipper.target.position.X, 4);
	}

	/// <summary>
	/// Releases each key on its own frame, dropping the previous one, and returns the ball's
	/// rigidbody.
	/// </summary>
	static Rigidbody Launch(params KeyCode[] releases)
	{
		var launcher = new spawnball { ball = new GameObject() };
		launcher.Start();
		foreach (var key in releases)
		{
			Input.released.Clear();
			Input.released.Add(key);
			launcher.Update();
		}
		return launcher.ball.rigidbody;
	}

	[Fact]
	public void BallLaunchesOnceFromTheSideReleasedFirst()
	{
		var ball = Launch(KeyCode.M, KeyCode.N);
		// The N release on the second frame changes nothing, since the ball has already launched.
		Assert.Equal(new Vector3(-23.26345f, 4.15471f, 5), ball.position);
		Assert.Equal(new Vector3(20, 20, 0), ball.velocity);
		ball = Launch(KeyCode.N);
		Assert.Equal(new Vector3(19.26345f, 4.15471f, 5), ball.position);
		// A fresh launcher released on N flips the sign of the velocity's X.
		Assert.Equal(new Vector3(-20, 20, 0), ball.velocity);
	}

	[Fact]
	public void ContactIsReported()
	{
		var output = new StringWriter();
		Console.SetOut(output);
		new movingflipper().OnCollisionStay(new Collision());
		Assert.Contains("COLLISION!", output.ToString());
	}
}
