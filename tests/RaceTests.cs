/*
 * Checks the finish-line pages for two car tags and a saved key count, and that the color button
 * sets the car material's color.
 */
using UnityEngine;

[TestClass]
public class RaceTests {

	[TestMethod]
	public void FinishLine () {
		Assert.AreEqual (1f, Race.Finish ("playerIA").youLose.alpha);
		// The stub keeps PlayerPrefs in a static dictionary, so this count persists.
		PlayerPrefs.SetInt ("Keys", 9);
		Assert.IsTrue (Race.Finish ("player").KeyLimited.activeSelf);
	}

	[TestMethod]
	public void ColourButton () {
		playerStat button = new playerStat { carColor = new Color { r = 1 }, playerManager = new PlayerManager { carMaterial = new Material () } };
		button.UpdatePlayerStat (2);
		Assert.AreEqual (button.carColor, button.playerManager.carMaterial.color);
	}
}
