/*
 * Spawns an award and steps it in 1/60 s frames, printing its position until it is destroyed.
 */
using UnityEngine;

public static class Play {
	public static GameObject Spawn () {
		GameObject award = new GameObject ();
		award.AddComponent<SpriteRenderer> ();
		award.AddComponent<Award> ();
		// AddComponent in the stub runs no Start, so it is sent here.
		award.SendMessage ("Start");
		return award;
	}

	static void Main () {
		Time.deltaTime = 1 / 60f;
		GameObject award = Spawn ();
		while (award) {
			System.Console.WriteLine (award.transform.position);
			award.SendMessage ("Update");
		}
	}
}
