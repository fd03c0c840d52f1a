/*
 * Drives the game's Unity scripts by loading scenes, stepping frames and sending mouse messages,
 * then checks field values, GUI colours and text, and the printed log. Every test begins by
 * loading a scene, mostly Scene1 and otherwise PlayAgain. Lookups, frame steps, button presses and
 * log counting come from helpers on the Play base class. Ascript and Bscript each hold one
 * integer, and the last test attaches them to new objects.
 */
using UnityEngine;
using Xunit;

public class RoundTests : Play
{
	[Fact]
	public void TwelveGnomesEndTheRound()
	{
		Application.LoadLevel("Scene1");
		GnomeCount count = Find<GnomeCount>("GnomeCount");
		GnomeCount1 count1 = Find<GnomeCount1>("GnomeCount1");
		Engine.Frame();
		Assert.Equal(Color.black, count.guiText.material.color);
		Assert.Equal(Color.white, count1.guiText.material.color);
		// Until show is set, the count is expected to draw no text.
		Assert.Equal("", count.guiText.text);
		count.show = true;
		// Eleven is one below the twelve that ends the round, so no PlayAgain load may be logged
		// yet.
		count.gnome = count1.gnome = 11;
		Engine.Frame();
		Assert.Equal("11", count.guiText.text);
		Assert.DoesNotContain("LoadLevel PlayAgain", Printed);
		count.gnome = count1.gnome = 12;
		// Two frames are stepped before checking, giving the round end time to run before the
		// PlayAgain load is looked for.
		Engine.Frames(2);
		Assert.Contains("LoadLevel PlayAgain", Printed);
		Assert.NotNull(GameObject.Find("playagain"));
		// The same GnomeCount instance must still be found after PlayAgain loads.
		Assert.Same(count, Find<GnomeCount>("GnomeCount"));
		Assert.Equal("12", count1.guiText.text);
	}

	[Fact]
	public void CursorLockButtonStepsTheLock()
	{
		Application.LoadLevel("Scene1");
		GnomeCount count = Find<GnomeCount>("GnomeCount");
		Engine.Frame();
		Assert.True(Screen.lockCursor);
		// The press changes cLock to 1 at once, but the cursor only unlocks on the following
		// frame.
		Press("Cursor Lock");
		Assert.Equal(1, count.cLock);
		Engine.Frame();
		Assert.False(Screen.lockCursor);
		Press("Cursor Lock");
		Engine.Frames(2);
		// The second press returns cLock to 0, and after the frames the cursor is locked again.
		Assert.Equal(0, count.cLock);
		Assert.True(Screen.lockCursor);
	}

	[Fact]
	public void AfterEightMinutesTheCountPlaysItsClipsAndEndsTheRound()
	{
		Application.LoadLevel("Scene1");
		GnomeCount count = Find<GnomeCount>("GnomeCount");
		GnomeCount1 count1 = Find<GnomeCount1>("GnomeCount1");
		// Eight minutes is 480 seconds, and the second clip is expected about 1.8 seconds later.
		At(480, () => Printed.Contains("AudioSource.Play GnomeCount ClipOne"));
		At(481.8f, () => Printed.Contains("AudioSource.Play GnomeCount ClipTwo"));
		At(481.82f, () => count.cLock == 1 && count.show);
		// Carriage returns are stripped so the check holds for either line ending.
		Assert.EndsWith("LoadLevel PlayAgain\n", Printed.Replace("\r", ""));
		// count1 is expected to show later than count.
		At(483, () => count1.show);
	}

	[Fact]
	public void CountsHideOnScene1AndGoOnTheSplashScreen()
	{
		Application.LoadLevel("Scene1");
		GnomeCount count = Find<GnomeCount>("GnomeCount");
		GnomeCount1 count1 = Find<GnomeCount1>("GnomeCount1");
		Engine.Frame();
		count.show = count1.show = true;
		Application.LoadLevel("PlayAgain");
		// PlayAgain keeps both count objects and their show flags, Scene1 clears the flags, and
		// the splash screen removes both objects.
		Assert.True(count.show && count1.show);
		Application.LoadLevel("Scene1");
		Assert.False(count.show || count1.show);
		Application.LoadLevel("SplashScreen");
		Assert.Null(GameObject.Find("GnomeCount"));
		Assert.Null(GameObject.Find("GnomeCount1"));
	}

	[Fact]
	public void ScoreEndsTheRoundAfter190Seconds()
	{
		Application.LoadLevel("Scene1");
		At(190, () => Printed.Contains("LoadLevel PlayAgain"));
		Assert.NotNull(GameObject.Find("score"));
	}

	[Fact]
	public void PlayAgainSwapsOnHoverAndRestarts()
	{
		// The cursor is locked first so that the unlock on PlayAgain's first frame can be seen.
		Screen.lockCursor = true;
		Application.LoadLevel("PlayAgain");
		GameObject button = GameObject.Find("playagain");
		Engine.Frame();
		Assert.False(Screen.lockCursor);
		button.SendMessage("OnMouseOver");
		Assert.Equal("someTexture", button.GetComponent<GUITexture>().texture.name);
		button.SendMessage("OnMouseExit");
		Assert.Equal("someTexture1", button.GetComponent<GUITexture>().texture.name);
		button.SendMessage("OnMouseDown");
		Assert.NotNull(GameObject.Find("loadscene1"));
	}

	[Fact]
	public void MenuButtonsLeadToTheStudioPageAndQuit()
	{
		Application.LoadLevel("PlayAgain");
		GameObject quit = GameObject.Find("quit");
		quit.SendMessage("OnMouseOver");
		Assert.Equal("someTexture", quit.GetComponent<GUITexture>().texture.name);
		quit.SendMessage("OnMouseExit");
		Assert.Equal("someTexture1", quit.GetComponent<GUITexture>().texture.name);
		quit.SendMessage("OnMouseDown");
		GameObject page = GameObject.Find("learnmore"), exit = GameObject.Find("ExitButton");
		page.SendMessage("OnMouseOver");
		Assert.Equal("someTexture", page.GetComponent<GUITexture>().texture.name);
		page.SendMessage("OnMouseExit");
		Assert.Equal("someTexture1", page.GetComponent<GUITexture>().texture.name);
		page.SendMessage("OnMouseDown");
		Assert.Equal(1, Count("OpenURL http://www.studio.example/"));
		exit.SendMessage("OnMouseEnter");
		Assert.Equal(Color.yellow, exit.GetComponent<GUIText>().material.color);
		exit.SendMessage("OnMouseExit");
		Assert.Equal(Color.white, exit.GetComponent<GUIText>().material.color);
		exit.SendMessage("OnMouseDown");
		Assert.Equal(1, Count("QUIT"));
		// After five seconds, QUIT and Application.Quit are each expected twice in the log.
		At(5, () => Count("QUIT") == 2 && Count("Application.Quit") == 2);
	}

	[Fact]
	public void QuitOnTheWebplayerOpensTheGamePage()
	{
		Application.LoadLevel("PlayAgain");
		// With webplayer set, the same click opens a page and does not load learnmore.
		Find<quit>("quit").webplayer = true;
		GameObject.Find("quit").SendMessage("OnMouseDown");
		Assert.Equal(1, Count("OpenURL http://www.gamestudio.example/"));
		Assert.DoesNotContain("LoadLevel learnmore", Printed);
	}

	[Fact]
	public void AnimationsPlayOnceAtTheirFrames()
	{
		Application.LoadLevel("Scene1");
		foreach ((string name, int frame) in new[] { ("playanimation", 7), ("PlayAnimationAt10", 10), ("PlayAnimationAt14", 14) })
		{
			// Each check runs two frames before its frame, measured as time. For example, frame 10
			// is checked at 8 × deltaTime.
			At((frame - 2) * Time.deltaTime, () => Count("Animation.Play " + name) == 1);
		}
		Engine.Frames(50);
		// A total of three across the names shows that each animation played exactly once.
		Assert.Equal(3, Count("Animation.Play playanimation") + Count("Animation.Play PlayAnimationAt10") + Count("Animation.Play PlayAnimationAt14"));
	}

	[Fact]
	public void ScoreBalanceStoresTheBalanceOfTwoScriptsAndFailsWithoutThem()
	{
		Application.LoadLevel("Scene1");
		Engine.Frames(2);
		// Before the Ascript and Bscript objects exist, one NullReferenceException is expected in
		// the log.
		Assert.Equal(1, Count("NullReferenceException: Object reference not set to an instance of an object."));
		Assert.Equal(2, Find<AcornPickup>("AcornPickup").timecount);
		new GameObject("Aobject", typeof(Ascript)).GetComponent<Ascript>().A = 5;
		new GameObject("Bobject", typeof(Bscript)).GetComponent<Bscript>().B = 3;
		// ScoreBalance is created after both holders, so its first frame can find them. With A = 5
		// and B = 3, the expected score is 200.
		ScoreBalance balance = new GameObject("ScoreBalance", typeof(ScoreBalance)).GetComponent<ScoreBalance>();
		Engine.Frame();
		Assert.Equal(200, balance.score);
	}
}

public class Ascript : MonoBehaviour
{
	public int A;
}

public class Bscript : MonoBehaviour
{
	public int B;
}
