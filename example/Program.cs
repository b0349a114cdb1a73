// Plays the engine's part.
using System;
using System.Linq;
using GoogleMobileAds;
using UnityEngine;

static class Program {
	static void Main () {
		Transform target = new Transform { position = new Vector3 (17.9f, -49.5f, 259.22f) };
		MonoBehaviour[] scripts = {
			Place<CommandoAttacking> (target, new Vector3 (0, -49.5f, 240)),
			Place<CommandoAttacking01> (target, new Vector3 (30, -40, 250)),
			Place<CommandoAttacking01> (target, new Vector3 (10, -50, 280)),
			Place<CommandoAttacking02> (target, new Vector3 (25, -45, 270)),
		};
		// Positions are compared exactly, so stepping goes on until every script stands on the
		// target's very coordinates, not merely near them.
		while (scripts.Any (s => !s.transform.position.Equals (target.position)))
			Engine.Frame (0.1f, scripts);
		// The squads fire the frame after they arrive.
		Engine.Frame (0.1f, scripts);
		foreach (MonoBehaviour s in scripts)
			Console.WriteLine (s + " at " + s.transform.position + ", firing: " + s.animation.IsPlaying ("soldierFiring"));
		// Both factory calls get a null listener, and Console prints the type name of each
		// returned client.
		Console.WriteLine (GoogleMobileAdsClientFactory.GetGoogleMobileAdsBannerClient (null));
		Console.WriteLine (GoogleMobileAdsClientFactory.GetGoogleMobileAdsInterstitialClient (null));
	}

	// Sets the fields as the inspector would.
	internal static MonoBehaviour Place<T> (Transform target, Vector3 at) where T : MonoBehaviour, new () {
		GameObject soldier = new GameObject ();
		soldier.transform.position = at;
		// Using dynamic lets the three fields be set on any T; a T that lacks one of them fails at
		// run time with a binder exception.
		dynamic script = soldier.AddComponent<T> ();
		script.soldier = soldier.transform;
		script.targetPoint = target;
		script.speed = 50f;
		return script;
	}
}
