// The start: a console host that plays Unity's part for the game on the engine stand-in. It loads the level
// named by its first argument (SplashScreen when none), then runs the commands read from standard input,
// one a line, until its end. What the scripts do appears as the stand-in's printed effects.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host
{
	public static void Main(string[] args)
	{
		Levels.Register();
		Application.LoadLevel(args.Length > 0 ? args[0] : "SplashScreen");
		// Stops at the end of standard input, where ReadLine returns null.
		for (string line; (line = Console.ReadLine()) != null;)
		{
			try
			{
				// Empty entries are dropped, so runs of spaces make no empty words and a blank
				// line gives none.
				Command(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentOutOfRangeException || e is OverflowException)
			{
				Console.WriteLine("cannot read: " + line);
			}
		}
	}

	// NAME is what GameObject.Find takes; the last NAME of a line runs to its end.
	private static void Command(string[] words)
	{
		if (words.Length == 0)
		{
			return;
		}
		// Words are rejoined with single spaces, so a name with doubled spaces cannot be matched.
		string rest = string.Join(" ", words.Skip(1));
		GameObject target;
		switch (words[0])
		{
			case "frames":
				Engine.Frames(int.Parse(words[1]));
				break;
			case "seconds":
				// Seconds become whole frames at the current step: 1.5 at a deltaTime of 0.02 runs
				// 75 frames.
				Engine.Frames((int)Math.Round(Number(words[1]) / Time.deltaTime));
				break;
			case "press":
				Input.Press(rest);
				break;
			case "release":
				Input.Release(rest);
				break;
			case "axis":
				// The value is the last word and the name is every word between; a lone "axis" has
				// no value and cannot be read.
				Input.SetAxis(string.Join(" ", words[1..^1]), Number(words[^1]));
				break;
			case "click":
				Find(rest)?.SendMessage("OnMouseDown");
				break;
			case "hover":
				target = Find(rest);
				target?.SendMessage("OnMouseEnter");
				target?.SendMessage("OnMouseOver");
				break;
			case "leave":
				Find(rest)?.SendMessage("OnMouseExit");
				break;
			case "trigger":
				// The receiving NAME is a single word; OTHER is the rest of the line.
				Contact(words[1], string.Join(" ", words[2..]), "OnTriggerEnter", other => other.GetComponent<Collider>());
				break;
			case "collide":
				// Read before any lookup, so a bad number sends nothing.
				float speed = Number(words[^1]);
				Contact(words[1], string.Join(" ", words[2..^1]), "OnCollisionEnter", other => new Collision { relativeVelocity = new Vector3(0f, 0f, speed), transform = other.transform });
				break;
			case "bump":
				Contact(words[1], string.Join(" ", words[2..]), "OnControllerColliderHit", other => new ControllerColliderHit { collider = other.GetComponent<Collider>(), point = other.transform.position });
				break;
			case "show":
				target = Find(rest);
				if (target != null)
				{
					Show(target);
				}
				break;
			default:
				Console.WriteLine("unknown command: " + words[0]);
				break;
		}
	}

	/// <summary>
	/// Invariant culture, so a dot is the decimal mark whatever the locale.
	/// </summary>
	private static float Number(string word) => float.Parse(word, CultureInfo.InvariantCulture);

	private static GameObject Find(string name)
	{
		GameObject found = GameObject.Find(name);
		if (found == null)
		{
			Console.WriteLine("no object named " + name);
		}
		return found;
	}

	// What physics would report to NAME about OTHER.
	private static void Contact(string name, string otherName, string message, Func<GameObject, object> report)
	{
		// Both names are looked up before the check, so each missing one is reported.
		GameObject target = Find(name), other = Find(otherName);
		if (target != null && other != null)
		{
			target.SendMessage(message, report(other));
		}
	}

	private static void Show(GameObject target)
	{
		Console.WriteLine($"{target.name} at {target.transform.position} rotation {target.transform.rotation} active {target.active}");
		// The first component (the Transform in Unity) is left out; position and rotation are
		// already on the line above.
		foreach (Component component in target.GetComponents(typeof(Component)).Skip(1))
		{
			Console.WriteLine($"  {component.GetType().Name}: " + string.Join(" ", component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(field => $"{field.Name}={field.GetValue(component)}")));
		}
	}
}
