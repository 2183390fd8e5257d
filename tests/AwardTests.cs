/*
 * Drives awards made by Play.Spawn by hand to check their start position and scale, one step of
 * drift, and removal over time.
 */
using UnityEngine;
using Xunit;

public class AwardTests {
	[Fact]
	public void Spawn () {
		Vector3 position = Play.Spawn ().transform.position;
		Assert.Equal (10, position.x);
		Assert.InRange (position.y, -3, 5);
		Assert.Contains (3f, System.Array.ConvertAll (new int[99], i => Play.Spawn ().transform.localScale.x));
	}

	[Fact]
	public void Drift () {
		GameObject award = Play.Spawn ();
		Time.deltaTime = 0.5f;
		award.SendMessage ("Update");
		// From x 10, half a second can leave 8.5, 7.5 or 5.5, so the accepted speeds are 3, 5 or 9
		// units per second.
		Assert.Contains (award.transform.position.x, new[] { 8.5f, 7.5f, 5.5f });
	}

	[Fact]
	public void Removal () {
		GameObject award = Play.Spawn ();
		Time.deltaTime = 2.4f;
		award.SendMessage ("Update");
		Assert.True (award);
		Time.deltaTime = 5.1f;
		award.SendMessage ("Update");
		Assert.False (award);
	}
}
