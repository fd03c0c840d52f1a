// The game's four levels, in build order, as the host builds them on the engine stand-in. Unity's scenes
// are not written: each level is the fewest objects its scripts need, named and wired as the scripts look
// them up and as their fields say. An object that no script names is named after its script; art and
// sound are blank placeholders named after their field.
using System;
using System.Reflection;
using UnityEngine;

public static class Levels
{
	/// <summary>
	/// Clearing first lets Register run more than once without doubling the list, and the order
	/// fixes each level's index, which Engine.Load finds by exact name and passes with
	/// OnLevelWasLoaded: SplashScreen is 0 and learnmore is 3.
	/// </summary>
	public static void Register()
	{
		Engine.Levels.Clear();
		Engine.Levels.Add(("SplashScreen", SplashScreen));
		Engine.Levels.Add(("Scene1", Scene1));
		Engine.Levels.Add(("PlayAgain", PlayAgain));
		Engine.Levels.Add(("learnmore", LearnMore));
	}

	public static void SplashScreen()
	{
		// Objects are wired before any frame runs, because a new script waits in Engine.pending
		// until the next Frame calls its Awake and Start.
		loadscene1 splash = Make<loadscene1>();
		splash.other = new GameObject("Loading").transform;
		splash.blackscreen = new GameObject("blackscreen", typeof(GUITexture), typeof(fadetoblack));
		splash.blackscreen.GetComponent<GUITexture>().color = new Color(0f, 0f, 0f, 0.5f);
		splash.blackscreen.GetComponent<fadetoblack>().fadein = true;
		splash.LandeLix = new GameObject("LandeLix", typeof(GUITexture), typeof(fadetoblack));
		splash.LandeLix.GetComponent<fadetoblack>().initialDelay = 0f;
	}

	public static void Scene1()
	{
		GameObject count = new GameObject("GnomeCount", typeof(GUIText), typeof(AudioSource), typeof(GnomeCount));
		count.GetComponent<GnomeCount>().ClipOne = Clip("ClipOne");
		count.GetComponent<GnomeCount>().ClipTwo = Clip("ClipTwo");
		new GameObject("GnomeCount1", typeof(GUIText), typeof(GnomeCount1));
		GameObject player = new GameObject("Player", typeof(CharacterController), typeof(NewPlayer2));
		// The camera is a grandchild of Player, so its path is "/Player/cameraBox/Main Camera",
		// the form that GameObject.Find matches when a name starts with a slash.
		GameObject camera = Child(Child(player, "cameraBox"), "Main Camera", typeof(MouseLookJava), typeof(enablecamera));
		// The AudioSource goes on before acornthrow is added, so thrower.audio on the next line
		// finds it; the cast is needed because AddComponent returns Component.
		acornthrow thrower = (acornthrow)Child(camera, "AcornThrow", typeof(AudioSource)).AddComponent(typeof(acornthrow));
		thrower.audio.clip = Clip("Throw");
		// Engine.Prefab takes acornAdd out of the scene, so it gets no messages and Find does not
		// see it; acorn holds its Rigidbody, and Instantiate copies the whole object from it.
		thrower.acorn = Engine.Prefab(new GameObject("acornAdd", typeof(Rigidbody), typeof(Collider))).GetComponent<Rigidbody>();
		BasketMove basket = Make<BasketMove>(typeof(AudioSource));
		basket.audio.clip = Clip("BasketSound");
		basket.transform.position = new Vector3(0f, 10f, 5f);
		Child(basket.gameObject, "CatchCube", typeof(Collider));
		// Every gnome in this level gets this one catch-sound object as its `other`.
		GameObject catchSound = Sound("CatchSound");
		Spawner(typeof(CreateGnome), FourGnomes(catchSound));
		Directions directions = Make<Directions>(typeof(GUITexture));
		directions.other = new GameObject("Crosshair").transform;
		directions.other2 = new GameObject("AcornIcon").transform;
		directions.other3 = new GameObject("GnomeIcon").transform;
		directions.other4 = camera.transform;
		directions.other5 = count.transform;
		Make<AcornPickup>(typeof(Collider)).other = Sound("PickupSound");
		Make<hittree>(typeof(Collider)).other = Sound("TreeSound");
		Make<score>();
		// The scripts that no level names: one object each.
		Make<NewPlayer>();
		Make<BasketLift>().transform.position = new Vector3(0f, 10f, 0f);
		// Each of these prefabs is built once and shared by three spawners; CreateGnomeBU gets
		// both, so its Transform fields alternate between gnome and fastGnome.
		Transform gnome = Gnome(typeof(GnomeCatcher), catchSound), fastGnome = Gnome(typeof(GnomeCatcherFast), catchSound);
		Spawner(typeof(CreateGnome1), gnome);
		Spawner(typeof(CreateGnome2), fastGnome);
		Spawner(typeof(CreateGnomeBU), gnome, fastGnome);
		Make<lookLeftRight>();
		Make<lookSide>();
		Make<lookUpDown>();
		lookAt looker = Make<lookAt>();
		looker.target = player.transform;
		looker.transform.position = new Vector3(0f, 5f, -10f);
		Make<playanimation>(typeof(Animation));
		Make<PlayAnimationAt10>(typeof(Animation));
		Make<PlayAnimationAt14>(typeof(Animation));
		Make<ScoreBalance>();
	}

	public static void PlayAgain()
	{
		playagain again = Make<playagain>(typeof(GUITexture));
		again.someTexture = Art("someTexture");
		again.someTexture1 = Art("someTexture1");
		quit quitButton = Make<quit>(typeof(GUITexture));
		quitButton.someTexture = Art("someTexture");
		quitButton.someTexture1 = Art("someTexture1");
	}

	public static void LearnMore()
	{
		learnmore page = Make<learnmore>(typeof(GUITexture));
		page.someTexture = Art("someTexture");
		page.someTexture1 = Art("someTexture1");
		Make<ExitButton>(typeof(GUIText));
		GameObject catchSound = Sound("CatchSound");
		Spawner(typeof(CreateGnomeTest), FourGnomes(catchSound));
	}

	/// <summary>
	/// The components in `others` are added in the constructor ahead of T, so T can reach them with
	/// GetComponent, and the object is named after T's type.
	/// </summary>
	private static T Make<T>(params Type[] others) where T : MonoBehaviour
	{
		return (T)new GameObject(typeof(T).Name, others).AddComponent(typeof(T));
	}

	/// <summary>
	/// Only the parent reference is set and localPosition stays zero, so the child sits at its
	/// parent's world position.
	/// </summary>
	private static GameObject Child(GameObject parent, string name, params Type[] components)
	{
		GameObject child = new GameObject(name, components);
		child.transform.parent = parent.transform;
		return child;
	}

	private static AudioClip Clip(string name) => new AudioClip { name = name };

	private static Texture2D Art(string name) => new Texture2D { name = name };

	/// <summary>
	/// The object and its clip share one name, for example "TreeSound".
	/// </summary>
	private static GameObject Sound(string name)
	{
		GameObject sound = new GameObject(name, typeof(AudioSource));
		sound.audio.clip = Clip(name);
		return sound;
	}

	// A gnome prefab: its script's sounds, and `other` for the catch sound.
	private static Transform Gnome(Type script, GameObject catchSound)
	{
		// The object leaves the scene before AddComponent, so the gnome script is never queued in
		// Engine.pending, since Add queues only objects that are in the scene.
		GameObject gnome = Engine.Prefab(new GameObject(script.Name, typeof(Rigidbody), typeof(Collider), typeof(AudioSource)));
		Component catcher = gnome.AddComponent(script);
		// Every public AudioClip field of the script gets a blank clip named after that field.
		foreach (FieldInfo field in script.GetFields())
		{
			if (field.FieldType == typeof(AudioClip))
			{
				field.SetValue(catcher, Clip(field.Name));
			}
		}
		// Every gnome script must have a public field named `other`, because GetField with no
		// match gives null and SetValue would then throw.
		script.GetField("other").SetValue(catcher, catchSound);
		return gnome.transform;
	}

	/// <summary>
	/// Each call builds four new prefabs, so SplashScreen's callers and LearnMore do not share
	/// gnomes with Scene1.
	/// </summary>
	private static Transform[] FourGnomes(GameObject catchSound)
	{
		return new[] { Gnome(typeof(GnomeCatcherOne), catchSound), Gnome(typeof(GnomeCatcherTwo), catchSound), Gnome(typeof(GnomeCatcherThree), catchSound), Gnome(typeof(GnomeCatcherFour), catchSound) };
	}

	// A spawner whose newObject fields take the gnomes in turn; its first `create` is 1, as a scene would keep it.
	private static void Spawner(Type script, params Transform[] gnomes)
	{
		Component spawner = new GameObject(script.Name).AddComponent(script);
		spawner.transform.position = new Vector3(0f, 9f, 10f);
		int next = 0;
		// Transform fields take the gnomes in the order GetFields returns them, wrapping with the
		// modulo: with four gnomes and four fields each field gets one, and with a single gnome
		// every field gets it. A script with a Transform field needs at least one gnome, as next %
		// 0 throws.
		foreach (FieldInfo field in script.GetFields())
		{
			if (field.FieldType == typeof(Transform))
			{
				field.SetValue(spawner, gnomes[next++ % gnomes.Length]);
			}
		}
		// The null check leaves scripts that have no public `create` field untouched.
		script.GetField("create")?.SetValue(spawner, 1);
	}
}
