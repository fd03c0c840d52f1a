// A plain stand-in for Unity's engine (UnityEngine), not the engine: its loop, time, input, levels and
// effects. Engine is the stand-in's own door for the host: levels, frames and prefabs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<MonoBehaviour> pending = new List<MonoBehaviour>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();

		// In build order: a level's index is its place here.
		public static readonly List<(string name, Action build)> Levels = new List<(string name, Action build)>();

		// Takes an object out of the scene: it gets no messages and Find doesn't see it; its copies join the scene.
		public static GameObject Prefab(GameObject gameObject)
		{
			Unload(gameObject);
			return gameObject;
		}

		public static void Frames(int count)
		{
			for (int i = 0; i < count; i++)
			{
				Frame();
			}
		}

		// One frame of Time.deltaTime: new scripts start, then FixedUpdate, bodies move, Update, then
		// the coroutines and invokes that are due.
		public static void Frame()
		{
			Time.frameCount++;
			MonoBehaviour[] starting = pending.Where(Live).ToArray();
			pending.RemoveAll(behaviour => starting.Contains(behaviour) || !behaviour.gameObject.inScene);
			foreach (MonoBehaviour behaviour in starting)
			{
				Call(behaviour, "Awake");
				Call(behaviour, "Main");
			}
			foreach (MonoBehaviour behaviour in starting)
			{
				Call(behaviour, "Start");
			}
			Broadcast("FixedUpdate");
			foreach (Rigidbody body in scene.Where(gameObject => gameObject.active).Select(gameObject => gameObject.GetComponent<Rigidbody>()).Where(body => body))
			{
				body.transform.position = body.transform.position + body.velocity * Time.deltaTime;
			}
			Broadcast("Update");
			foreach (Coroutine coroutine in coroutines.ToArray())
			{
				if (Live(coroutine.owner) && (coroutine.wait?.done ?? coroutine.due <= Time.frameCount))
				{
					Step(coroutine);
				}
			}
			coroutines.RemoveAll(coroutine => coroutine.done || !coroutine.owner.gameObject.inScene);
		}

		private static bool Live(Behaviour behaviour) => behaviour.gameObject.inScene && behaviour.gameObject.active;

		private static void Broadcast(string message)
		{
			foreach (GameObject gameObject in scene.ToArray())
			{
				foreach (Component component in gameObject.components.ToArray())
				{
					if (component is MonoBehaviour behaviour && behaviour.enabled && Live(behaviour) && !pending.Contains(behaviour))
					{
						Call(behaviour, message);
					}
				}
			}
		}

		// Sends a message by name; a method that returns a generator runs as a coroutine.
		internal static Coroutine Call(MonoBehaviour behaviour, string message, object argument = null)
		{
			MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (method == null)
			{
				return null;
			}
			object result;
			try
			{
				result = method.Invoke(behaviour, method.GetParameters().Length == 0 ? null : new[] { argument });
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException);
				return null;
			}
			IEnumerator routine = result is IEnumerable sequence ? sequence.GetEnumerator() : result as IEnumerator;
			return routine == null ? null : Run(behaviour, routine);
		}

		// As in Unity, a script's exception is printed and the game goes on.
		private static void Report(Exception e) => Console.WriteLine($"{e.GetType().Name}: {e.Message}");

		internal static Coroutine Run(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine { owner = owner, routine = routine };
			Step(coroutine);
			if (!coroutine.done)
			{
				coroutines.Add(coroutine);
			}
			return coroutine;
		}

		// Runs to the next yield: null waits a frame, WaitForSeconds its time, a Coroutine its end.
		private static void Step(Coroutine coroutine)
		{
			try
			{
				coroutine.done = !coroutine.routine.MoveNext();
			}
			catch (Exception e)
			{
				Report(e);
				coroutine.done = true;
			}
			if (coroutine.done)
			{
				return;
			}
			object instruction = coroutine.routine.Current;
			coroutine.wait = instruction as Coroutine;
			coroutine.due = Time.frameCount + (instruction is WaitForSeconds wait ? (int)Math.Round(wait.seconds / Time.deltaTime) : 1);
		}

		internal static void Unload(GameObject gameObject)
		{
			gameObject.inScene = false;
			scene.Remove(gameObject);
		}

		// Objects not kept by DontDestroyOnLoad go, the level is built, then every object hears OnLevelWasLoaded.
		internal static void Load(string name)
		{
			int index = Levels.FindIndex(level => level.name == name);
			if (index < 0)
			{
				Console.WriteLine("LoadLevel: no level named " + name);
				return;
			}
			Console.WriteLine("LoadLevel " + name);
			foreach (GameObject gameObject in scene.ToArray())
			{
				if (!gameObject.transform.root.gameObject.keep)
				{
					Unload(gameObject);
				}
			}
			Levels[index].build();
			foreach (GameObject gameObject in scene.ToArray())
			{
				if (gameObject.inScene && gameObject.active)
				{
					gameObject.SendMessage("OnLevelWasLoaded", index);
				}
			}
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal int due;
		internal Coroutine wait;
		internal bool done;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public static class Time
	{
		public static float deltaTime => 0.02f;

		public static int frameCount { get; internal set; }
	}

	// Set by the host: axes by name, buttons held; a button is down in the frame after it is pressed.
	public static class Input
	{
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static readonly Dictionary<string, int> held = new Dictionary<string, int>();

		public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0f;

		public static bool GetButton(string buttonName) => held.ContainsKey(buttonName);

		public static bool GetButtonDown(string buttonName) => held.TryGetValue(buttonName, out int frame) && frame == Time.frameCount;

		public static void SetAxis(string axisName, float value) => axes[axisName] = value;

		public static void Press(string buttonName) => held.TryAdd(buttonName, Time.frameCount + 1);

		public static void Release(string buttonName) => held.Remove(buttonName);
	}

	public static class Application
	{
		public static void LoadLevel(string name) => Engine.Load(name);

		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);

		// Printed only: play goes on, as in Unity's editor.
		public static void Quit() => Console.WriteLine("Application.Quit");
	}

	public static class Screen
	{
		private static bool cursorShown = true;
		private static bool cursorLocked;

		public static bool showCursor
		{
			get => cursorShown;
			set => Change("showCursor", ref cursorShown, value);
		}

		public static bool lockCursor
		{
			get => cursorLocked;
			set => Change("lockCursor", ref cursorLocked, value);
		}

		private static void Change(string name, ref bool state, bool value)
		{
			if (state != value)
			{
				Console.WriteLine($"Screen.{name} {value}");
			}
			state = value;
		}
	}
}
