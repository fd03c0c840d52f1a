using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the game on the engine stand-in from an empty scene, with the host's levels, and reads
// what the stand-in prints. The first frame after the test starts is the game's second 0.
public abstract class Play : IDisposable
{
	private readonly TextWriter console = Console.Out;
	private readonly StringWriter printed = new StringWriter();
	/// <summary>
	/// Field initialisers run before the constructor, so second 0 is the first frame played after
	/// the scene is reset below.
	/// </summary>
	private readonly int start = Time.frameCount + 1;

	protected Play()
	{
		// Engine and input state is static and shared by every test, which is why test
		// parallelisation is off.
		Engine.scene.Clear();
		Engine.pending.Clear();
		Engine.coroutines.Clear();
		Input.axes.Clear();
		Input.held.Clear();
		Levels.Register();
		// Redirected last, so only output from the test itself is captured. Dispose puts the real
		// console back.
		Console.SetOut(printed);
	}

	public void Dispose() => Console.SetOut(console);

	protected string Printed => printed.ToString();

	/// <summary>
	/// Matches whole lines only, with the text escaped, so "QUIT" does not count a longer line that
	/// contains it.
	/// </summary>
	protected int Count(string line) => Regex.Matches(Printed, "^" + Regex.Escape(line) + "$", RegexOptions.Multiline).Count;

	/// <summary>
	/// Rounded rather than truncated, so a float quotient just under a whole frame count still
	/// lands on that frame.
	/// </summary>
	protected static int Frames(float seconds) => (int)Math.Round(seconds / Time.deltaTime);

	// What happened is seen in the frame of that second and not in the one before.
	protected void At(float seconds, Func<bool> happened)
	{
		// Plays up to the frame before the given second. With a step of 0.02, second 2 is frame
		// start + 100, so this stops at start + 99.
		Engine.Frames(start + Frames(seconds) - 1 - Time.frameCount);
		Assert.False(happened());
		Engine.Frame();
		Assert.True(happened());
	}

	protected static void Press(string button)
	{
		// The button is held for exactly one frame.
		Input.Press(button);
		Engine.Frame();
		Input.Release(button);
	}

	protected static T Find<T>(string name) where T : Component => GameObject.Find(name).GetComponent<T>();

	protected static Vector3 Facing(string name) => GameObject.Find(name).transform.TransformDirection(new Vector3(0f, 0f, 1f));

	protected static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.True((expected - actual).magnitude < 0.001f, $"expected {expected}, was {actual}");
	}
}
