/*
 * Feeds scripted frames to a Scene and checks positions, which power-up shows and the stored
 * broken count.
 */
using UnityEngine;
using Xunit;

public class SceneTests {
	[Fact]
	public void FirstClickSetsTheMoverGoingAlongX () {
		var scene = new Scene ();
		scene.Frame ("1");
		scene.Frame ("1 click");
		scene.Frame ("1 click");
		scene.Frame ("1");
		Assert.Equal (1, scene.mover.transform.position.x);
	}

	[Fact]
	public void ObstaclesApproachOnceSeen () {
		var scene = new Scene ();
		scene.Frame ("1");
		scene.Frame ("1 see");
		Assert.Equal (-6, scene.obstacle.transform.position.z);
		Assert.Equal (-20, scene.cart.transform.position.z);
	}

	[Fact]
	public void BrokenObjectGivesOnePowerUpAMinute () {
		// Time.time is static and Scene leaves it alone, so it is zeroed here to keep earlier
		// tests from shifting the timing.
		Time.time = 0;
		var scene = new Scene ();
		scene.Frame ("60 break");
		Assert.DoesNotContain (scene.powerUps, p => p.activeSelf);
		scene.Frame ("1 break");
		Assert.Null (Assert.Single (scene.powerUps, p => p.activeSelf).transform.parent);
		scene.Frame ("60 break");
		Assert.Equal (1, PlayerPrefs.GetInt ("brokenCount", 0));
		// PlayerPrefs is static, so the count carries into a fresh Scene.
		new Scene ().Frame ("1 break");
		Assert.Equal (2, PlayerPrefs.GetInt ("brokenCount", 0));
	}
}
