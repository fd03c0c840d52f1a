/*
 * Checks the splash screen's timed intro, the click that skips it, the fade of a GUITexture, and
 * the Directions screen that holds back Scene1.
 */
using UnityEngine;
using Xunit;

public class IntroTests : Play
{
	[Fact]
	public void SplashIntroFadesInAndOutThenLoadsScene1()
	{
		Application.LoadLevel("SplashScreen");
		GameObject other = GameObject.Find("Loading");
		fadetoblack landeLix = Find<fadetoblack>("LandeLix"), blackscreen = Find<fadetoblack>("blackscreen");
		Engine.Frame();
		Assert.False(other.active);
		Assert.False(Screen.showCursor);
		// Each time is the second the change is first seen; by the frame the Loading object turns
		// on at 32 s, a Player, which Scene1 holds, must exist.
		At(1, () => landeLix.fadein);
		At(6, () => !landeLix.fadein);
		At(9, () => !blackscreen.fadein);
		At(12, () => Screen.showCursor);
		Assert.True(Find<loadscene1>("loadscene1").gotolevel);
		At(32, () => other.active);
		Assert.NotNull(GameObject.Find("Player"));
	}

	[Fact]
	public void ClickSkipsTheIntroAndTheNextClickLoadsScene1()
	{
		Application.LoadLevel("SplashScreen");
		GameObject splash = GameObject.Find("loadscene1"), landeLix = GameObject.Find("LandeLix");
		Engine.Frames(100);
		splash.SendMessage("OnMouseDown");
		Assert.False(landeLix.active);
		Assert.True(Screen.showCursor);
		Assert.False(Find<fadetoblack>("blackscreen").fadein);
		Assert.DoesNotContain("LoadLevel Scene1", Printed);
		Engine.Frame();
		splash.SendMessage("OnMouseDown");
		Assert.Contains("LoadLevel Scene1", Printed);
	}

	[Fact]
	public void FadeRaisesTheAlphaToHalfAfterTheDelayThenLowersIt()
	{
		GameObject screen = new GameObject("screen", typeof(GUITexture), typeof(fadetoblack));
		GUITexture texture = screen.GetComponent<GUITexture>();
		fadetoblack fader = screen.GetComponent<fadetoblack>();
		fader.fadein = true;
		fader.initialDelay = 0.05f;
		// The delay of 0.05 s is 2.5 frames, so after 3 frames no alpha has been added yet.
		Engine.Frames(3);
		Assert.Equal(0f, texture.color.a);
		Engine.Frames(12);
		// The expected values fit a change of one alpha unit per second, 0.02 a frame: 12 frames
		// give 0.24, the rise stops near 0.5, and 12 frames down give 0.26.
		Assert.Equal(0.24f, texture.color.a, 3);
		Engine.Frames(20);
		Assert.InRange(texture.color.a, 0.5f, 0.53f);
		fader.fadein = false;
		Engine.Frames(12);
		Assert.Equal(0.26f, texture.color.a, 3);
		Engine.Frames(20);
		Assert.InRange(texture.color.a, -0.03f, 0f);
	}

	[Fact]
	public void DirectionsHideTheGameUntilClicked()
	{
		Application.LoadLevel("Scene1");
		// Looked up right after the load, before the first frame, after which each is expected to
		// be inactive.
		GameObject[] hidden = { GameObject.Find("Crosshair"), GameObject.Find("AcornIcon"), GameObject.Find("GnomeIcon") };
		MouseLookJava look = Find<MouseLookJava>("Main Camera");
		GnomeCount count = Find<GnomeCount>("GnomeCount");
		Engine.Frame();
		Assert.All(hidden, other => Assert.False(other.active));
		Assert.False(look.enabled);
		count.cLock = 1;
		GameObject.Find("Directions").SendMessage("OnMouseDown");
		Assert.Null(GameObject.Find("Directions"));
		Assert.All(hidden, other => Assert.True(other.active));
		Assert.True(look.enabled);
		Assert.Equal(0, count.cLock);
	}
}
