/*
 * Checks Scene1's gnomes and spawners: basket moves and limits, clone timing in two levels, each
 * kind's forces and spin, catching, and the ten-second spin an acorn starts. Gnomes copies one
 * gnome per spawner prefab, and Script reaches a copy's first script through dynamic, so members
 * shared by every kind, such as spin and AudioIndex, are set the same way on each.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class GnomeTests : Play
{
	/// <summary>
	/// Only the text printed after since is searched; this works because the printed text only
	/// grows, so an earlier snapshot is its prefix.
	/// </summary>
	private int Clones(string since = "") => Regex.Matches(Printed.Substring(since.Length), "^Instantiate Gnome", RegexOptions.Multiline).Count;

	// The gnome prefabs of Scene1's spawners: GnomeCatcherOne..Four, GnomeCatcher, GnomeCatcherFast.
	private static GameObject[] Gnomes()
	{
		CreateGnome spawner = Find<CreateGnome>("CreateGnome");
		Transform[] prefabs = { spawner.newObject1, spawner.newObject2, spawner.newObject3, spawner.newObject4, Find<CreateGnome1>("CreateGnome1").newObject1, Find<CreateGnome2>("CreateGnome2").newObject1 };
		// The copies start on the next frame, and the prefabs stay out of the scene, so Find by a
		// copy's name cannot return its prefab; index 0 is GnomeCatcherOne and index 4
		// GnomeCatcher.
		return prefabs.Select(prefab => ((Transform)UnityEngine.Object.Instantiate(prefab, Vector3.zero, Quaternion.identity)).gameObject).ToArray();
	}

	private static dynamic Script(GameObject gnome) => gnome.GetComponents(typeof(MonoBehaviour))[0];

	[Fact]
	public void BasketsMoveUpAndDown()
	{
		Application.LoadLevel("Scene1");
		Transform basket = GameObject.Find("BasketMove").transform, lift = GameObject.Find("BasketLift").transform;
		Engine.Frame();
		// The expected heights put one press of BasketUp at 0.2 up and one of BasketDown back to
		// 10.
		Press("BasketUp");
		Assert.Equal(10.2f, basket.position.y, 4);
		Assert.Equal(10.2f, lift.position.y, 4);
		Press("BasketDown");
		Assert.Equal(10f, basket.position.y, 4);
		Assert.Equal(10f, lift.position.y, 4);
		Assert.Equal(2, Count("AudioSource.Play BasketMove BasketSound"));
		Assert.DoesNotContain("AudioSource.Play BasketLift", Printed);
	}

	[Fact]
	public void BasketsStayAtTheirLimits()
	{
		Application.LoadLevel("Scene1");
		Transform basket = GameObject.Find("BasketMove").transform, lift = GameObject.Find("BasketLift").transform;
		basket.position = new Vector3(0f, 12f, 0f);
		lift.position = new Vector3(0f, 13.4f, 0f);
		// No frame has run yet, so this frame starts the scripts and still gives them Update with
		// the button down, as Frame drops them from pending before Update.
		Press("BasketUp");
		Assert.Equal(12f, basket.position.y);
		Assert.Equal(13.4f, lift.position.y);
		basket.position = new Vector3(0f, 7.6f, 0f);
		lift.position = new Vector3(0f, 9.2f, 0f);
		Press("BasketDown");
		Assert.Equal(7.6f, basket.position.y);
		Assert.Equal(9.2f, lift.position.y);
		Assert.DoesNotContain("AudioSource.Play Basket", Printed);
	}

	[Fact]
	public void SpawnersCloneGnomesOnTheirTimers()
	{
		Application.LoadLevel("Scene1");
		// Four clones first appear at second 1, seven by second 4 and eight by second 16; 90 s
		// more bring 13.
		At(1, () => Clones() == 4);
		At(4, () => Clones() == 7);
		At(16, () => Clones() == 8);
		Engine.Frames(Frames(90));
		Assert.Equal(13, Clones());
		Assert.Equal(new[] { 1, 1, 0 }, new[] { "One", "Two", "Three" }.Select(n => Count($"Instantiate GnomeCatcher{n}(Clone)")));
		string[] names = { "GnomeCatcherOne", "GnomeCatcherTwo", "GnomeCatcherThree", "GnomeCatcherFour" };
		string before = Printed;
		Application.LoadLevel("learnmore");
		// 249 frames, one short of 5 s after learnmore loads, see no clone and the 250th sees one.
		Engine.Frames(Frames(5) - 1);
		Assert.Equal(0, Clones(before));
		Engine.Frame();
		Assert.Equal(1, Clones(before));
		Engine.Frames(Frames(10));
		string[] spawned = Regex.Matches(Printed.Substring(before.Length), @"Instantiate (\w+)\(Clone\)").Select(m => m.Groups[1].Value).ToArray();
		// The three names spawned in those 15 s must run cyclically through One, Two, Three, Four
		// from whichever came first, so a first GnomeCatcherFour is followed by One and Two.
		Assert.Equal(Enumerable.Range(Array.IndexOf(names, spawned[0]), 3).Select(i => names[i % 4]), spawned);
	}

	[Fact]
	public void CreateGnomeTestSpawnsNothingAfterAnotherLevel()
	{
		Application.LoadLevel("learnmore");
		// Load sends OnLevelWasLoaded to the kept copy before any frame, so before its Awake and
		// Start.
		UnityEngine.Object.DontDestroyOnLoad(UnityEngine.Object.Instantiate(GameObject.Find("CreateGnomeTest"), Vector3.zero, Quaternion.identity));
		Application.LoadLevel("PlayAgain");
		Engine.Frames(Frames(16));
		Assert.Equal(0, Clones());
	}

	[Fact]
	public void GnomesFlyTheirFirstWayPushedDownAndSpinning()
	{
		Application.LoadLevel("Scene1");
		GameObject[] gnomes = Gnomes();
		Vector3[] firstWay = { new Vector3(1f, 0f, 0f), new Vector3(1f, 0f, 0f), new Vector3(-1f, 0f, 0f), new Vector3(1f, 0f, 0f), new Vector3(0f, 0f, 1f), new Vector3(0f, 1f, 0f) };
		float[] turn = { -60f, -60f, -80f, 70f, 60f, 90f };
		foreach (GameObject gnome in gnomes)
		{
			gnome.transform.position = new Vector3(0f, 11f, 0f);
			Script(gnome).spin = true;
		}
		Engine.Frame();
		for (int i = 0; i < gnomes.Length; i++)
		{
			// AddForce adds force × deltaTime to a zero velocity, so the first gnome's 3 along x
			// and 1 down give (0.06, -0.02, 0).
			Near((firstWay[i] * 3f + new Vector3(0f, -1f, 0f)) * Time.deltaTime, gnomes[i].GetComponent<Rigidbody>().velocity);
			// The angle in radians for one frame: -60 × 0.02 = -1.2 degrees, about -0.0209, for
			// the first gnome.
			float degrees = turn[i] * Time.deltaTime * (float)Math.PI / 180;
			Near(new Vector3((float)Math.Sin(degrees), 0f, (float)Math.Cos(degrees)), gnomes[i].transform.TransformDirection(new Vector3(0f, 0f, 1f)));
		}
	}

	[Fact]
	public void GnomeForcesFollowTheTimeWindows()
	{
		Application.LoadLevel("Scene1");
		GameObject[] gnomes = Gnomes();
		Engine.Frame();
		GnomeCatcherOne one = gnomes[0].GetComponent<GnomeCatcherOne>();
		GnomeCatcher old = gnomes[4].GetComponent<GnomeCatcher>();
		(int, Vector3)[] windows = { (51, Vector3.zero), (200, new Vector3(-1f, 0f, 0f)), (251, Vector3.zero), (400, new Vector3(0f, -1f, 0f)), (600, new Vector3(0f, 1f, 0f)), (800, new Vector3(0f, 0f, -1f)), (1000, new Vector3(0f, 0f, 1f)), (1050, new Vector3(0f, 0f, 1f)), (1051, Vector3.zero), (1202, new Vector3(1f, 0f, 0f)) };
		foreach ((int time, Vector3 way) in windows)
		{
			one.time = time - 1;
			// Clearing the velocity leaves only this frame's force; at 200 that is (-0.06, 0, 0).
			one.rigidbody.velocity = Vector3.zero;
			old.time = 600;
			old.rigidbody.velocity = Vector3.zero;
			Engine.Frame();
			Near(way * 3f * Time.deltaTime, one.rigidbody.velocity);
			// With its time reset to 600 each round, GnomeCatcher is expected to push 3 along z
			// every time; neither expectation here has the downward part of the flight case.
			Near(new Vector3(0f, 0f, 3f * Time.deltaTime), old.rigidbody.velocity);
		}
	}

	[Fact]
	public void CatchCubeCatchesEveryKindOfGnome()
	{
		Application.LoadLevel("Scene1");
		Collider catchCube = Find<Collider>("CatchCube"), tree = Find<Collider>("hittree");
		foreach (GameObject gnome in Gnomes())
		{
			gnome.SendMessage("OnTriggerEnter", tree);
			Assert.NotNull(GameObject.Find(gnome.name));
			gnome.SendMessage("OnTriggerEnter", catchCube);
			Assert.Null(GameObject.Find(gnome.name));
		}
		Assert.Equal(6, Find<GnomeCount>("GnomeCount").gnome);
		Assert.Equal(6, Find<GnomeCount1>("GnomeCount1").gnome);
		Assert.Equal(6, Count("Caught a Gnome!"));
		Assert.Equal(6, Count("AudioSource.Play CatchSound CatchSound"));
	}

	[Fact]
	public void AcornSetsEveryKindOfGnomeSpinningForTenSeconds()
	{
		Application.LoadLevel("Scene1");
		GameObject[] gnomes = Gnomes();
		GameObject acorn = (GameObject)UnityEngine.Object.Instantiate(Find<acornthrow>("AcornThrow").acorn.gameObject, Vector3.zero, Quaternion.identity);
		Engine.Frame();
		foreach (GameObject gnome in gnomes)
		{
			Script(gnome).AudioIndex = 3;
			gnome.SendMessage("OnCollisionEnter", new Collision { transform = GameObject.Find("hittree").transform });
			Assert.False(Script(gnome).spin);
			Assert.DoesNotContain("AudioSource.Play " + gnome.name, Printed);
			gnome.SendMessage("OnCollisionEnter", new Collision { transform = acorn.transform });
			// AudioIndex 3 picks a clip named SoundClip3 or SoundThree, depending on the kind of
			// gnome.
			Assert.Contains(gnome.audio.clip.name, new[] { "SoundClip3", "SoundThree" });
			Assert.Contains($"AudioSource.Play {gnome.name} {gnome.audio.clip.name}", Printed);
		}
		// All contacts fall between the same two frames, so every spin ends on one boundary: still
		// on after 499 frames, off after the 500th.
		Engine.Frames(Frames(10) - 1);
		Assert.All(gnomes, gnome => Assert.True(Script(gnome).spin));
		Engine.Frame();
		Assert.All(gnomes, gnome => Assert.False(Script(gnome).spin));
	}
}
