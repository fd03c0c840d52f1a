using UnityEngine;
using Xunit;

public class AcornTests : Play
{
	[Fact]
	public void Fire1ThrowsAnAcornForward()
	{
		Application.LoadLevel("Scene1");
		acornthrow thrower = Find<acornthrow>("AcornThrow");
		Engine.Frame();
		Press("Fire1");
		Rigidbody acorn = Find<Rigidbody>("acornAdd(Clone)");
		// After one frame with Fire1 down, the clone is expected to move at 20 along z and leave
		// 11 acorns.
		Near(new Vector3(0f, 0f, 20f), acorn.velocity);
		Assert.Contains((acorn.collider, Find<Collider>("Player")), Physics.ignored);
		Assert.Equal(1, Count("AudioSource.Play AcornThrow Throw"));
		Assert.Equal(11, thrower.aCount);
	}

	[Fact]
	public void PlayerPicksUpAnAcorn()
	{
		Application.LoadLevel("Scene1");
		// Eleven frames after the load let the pickup count; the thresholds case below shows that
		// ten do not.
		Engine.Frames(11);
		GameObject.Find("AcornPickup").SendMessage("OnTriggerEnter", Find<Collider>("Player"));
		Assert.Equal(1, Count("Got Acorn!"));
		Assert.Equal(1, Count("AudioSource.Play PickupSound PickupSound"));
		Assert.Null(GameObject.Find("AcornPickup"));
		Assert.Equal(13, Find<acornthrow>("AcornThrow").aCount);
	}

	[Fact]
	public void FastHitOnATreeSoundsIt()
	{
		Application.LoadLevel("Scene1");
		GameObject.Find("hittree").SendMessage("OnCollisionEnter", new Collision { relativeVelocity = new Vector3(0f, 0f, 4.1f) });
		Assert.Equal(1, Count("AudioSource.Play TreeSound TreeSound"));
	}

	[Fact]
	public void NothingHappensUnderTheAcornRulesThresholds()
	{
		Application.LoadLevel("Scene1");
		GameObject pickup = GameObject.Find("AcornPickup");
		acornthrow thrower = Find<acornthrow>("AcornThrow");
		Engine.Frames(10);
		pickup.SendMessage("OnTriggerEnter", Find<Collider>("Player"));
		Engine.Frame();
		pickup.SendMessage("OnTriggerEnter", Find<Collider>("CatchCube"));
		Assert.NotNull(GameObject.Find("AcornPickup"));
		// 3.9 is just under the 4.1 that sounds the tree above.
		GameObject.Find("hittree").SendMessage("OnCollisionEnter", new Collision { relativeVelocity = new Vector3(0f, 0f, 3.9f) });
		// With no acorns left, Fire1 must make no clone and leave the count at 0.
		thrower.aCount = 0;
		Press("Fire1");
		Assert.Null(GameObject.Find("acornAdd(Clone)"));
		Assert.Equal(0, thrower.aCount);
		Assert.DoesNotContain("AudioSource.Play", Printed);
	}
}
