/*
 * Checks that the main menu opens each scene and quits, that its link clicks print addresses, and
 * that the level select shows stars and locks and acts on level clicks.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Oyun
{
	[Fact]
	public void MainMenuOpensEachSceneAndQuits ()
	{
		Play ("Menu Play");
		Assert.Equal (1, Application.loadedLevel);
		Restart ("Menu Garage");
		Assert.Equal (2, Application.loadedLevel);
		Restart ("Menu freegame");
		Assert.Equal (3, Application.loadedLevel);
		Assert.Equal (1, menu.free);
		// Free drive is expected to set lindex to this value.
		Assert.Equal (41, LevelSelect2.lindex);
		// Free drive spawns no level and hides the timer panel.
		Assert.DoesNotContain (GameObject.inScene, o => o.name.EndsWith ("(Clone)"));
		Assert.False (Shown ("TimerPanel"));
		// Restart with no lines leaves the menu loaded, and QuitGame makes Line return false.
		Restart ();
		Assert.False (player.Line ("Menu QuitGame"));
	}

	[Fact]
	public void LinksOpenTheirAddresses ()
	{
		Play ("Menu NewGame", "Menu OpenFacebook", "Menu googleplay", "Menu busgoogleplay");
		// Distinct keeps an address printed twice from counting twice, so four different https
		// addresses must appear.
		Assert.Equal (4, output.ToString ().Split ('\n').Where (l => l.StartsWith ("OpenURL https://")).Distinct ().Count ());
	}

	[Fact]
	public void LevelSelectShowsStarsAndLocks ()
	{
		// Three stars on level_0 are expected to fill L1's stars and open L2, but not L3.
		PlayerPrefs.SetInt ("level_0", 3);
		Play ("Menu Play");
		Assert.True (PlayerPrefs.HasKey ("level_79"));
		Assert.Equal ("StarFilled StarFilled StarFilled1", Sprite ("L1.star1") + " " + Sprite ("L1.star2") + " " + Sprite ("L1.star3"));
		Assert.Equal ("StarEmpty1", Sprite ("L2.star3"));
		Assert.False (Shown ("L1.lock"));
		Assert.False (Shown ("L2.lock"));
		Assert.True (Shown ("L3.lock"));
		Assert.False (Shown ("L3.text"));
		// L41 opens even though level 40 has no star.
		Assert.False (Shown ("L41.lock"));
	}

	[Fact]
	public void AnOpenLevelLoadsParkAndALockedOneDoesNothing ()
	{
		Play ("Menu Play", "L3 ButtonClick_LevelSelect");
		Assert.Equal (1, Application.loadedLevel);
		Assert.Equal (0, LevelSelect2.lindex);
		// Taken before the click, because loading the park clears inScene and Obj could no longer
		// find the object.
		GameObject loading = Obj ("Loading");
		// Set so the test can see the level click put it back to 0.
		menu.free = 1;
		Play ("L1 ButtonClick_LevelSelect");
		Assert.Equal (3, Application.loadedLevel);
		Assert.Equal (1, LevelSelect2.lindex);
		Assert.Equal (1, LevelSelect2.lastSelectedLevel);
		Assert.Equal (0, menu.free);
		Assert.True (loading.activeSelf);
	}
}
