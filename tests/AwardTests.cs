using UnityEngine;
using Xunit;

public class AwardTests {
	[Fact]
	public void Spawn () {
		Vector3 position = Play.Spawn ().transform.position;
		Assert.Equal (10, position.x);
		Assert.InRange (position.y, -3, 5);
	}

	[Fact]
	public void Drift () {
		GameObject award = Play.Spawn ();
		Time.deltaTime = 0.5f;
		award.SendMessage ("Update");
		Assert.Equal (8.5f, award.transform.position.x);
		Assert.True (award);
	}

	[Fact]
	public void Removal () {
		GameObject award = Play.Spawn ();
		Time.deltaTime = 7;
		award.SendMessage ("Update");
		Assert.True (award);
		Time.deltaTime = 0.5f;
		award.SendMessage ("Update");
		Assert.False (award);
	}
}
