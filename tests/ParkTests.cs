/*
 * Plays park levels and checks the start, the countdown, parking, stars, crashes and the end ad.
 * Each wait runs ten Update frames per second, since deltaTime is 0.1. The speed, finish and crash
 * lines act on the car through the Player.
 */
using UnityEngine;
using Xunit;

public class ParkTests : Oyun
{
	static zaman Timer ()
	{
		return Obj ("Zaman").GetComponent<zaman> ();
	}

	[Fact]
	public void ALevelStartsWithItsPlaceHeightPrefabCountdownAndAd ()
	{
		// A star on level_9 opens L11, as a star on level_0 opens L2 in the menu tests.
		PlayerPrefs.SetInt ("level_9", 1);
		PlayerPrefs.SetFloat ("Air", 0.5f);
		Play ("Menu Play", "L11 ButtonClick_LevelSelect", "wait 1");
		Assert.Equal (new Vector3 (-116f, 0f, -565f), Obj ("Araba").transform.localPosition);
		Assert.Equal (0.5f, Obj ("Parcalar").transform.localPosition.y);
		Assert.NotNull (Obj ("Level11(Clone)"));
		// The finish enters the scene as a child copied along with the level prefab.
		Assert.NotNull (Obj ("finish"));
		Assert.Equal (39f, Timer ().sonzaman, 3);
		// Output is counted from the start of the run, menu included.
		Assert.Equal (2, Count ("StartApp: loadAd"));
		Assert.InRange (rastgele.RandomValue, 1, 3);
	}

	[Fact]
	public void TheCountdownIsDrawnAndEndsInGameOver ()
	{
		Play ("Menu Play", "L1 ButtonClick_LevelSelect", "wait 5", "look Zaman");
		// The stub screen is 1920 by 1080, so the expected rectangle is fixed.
		Assert.Contains ("Label 10 at (x:1728, y:54, width:250, height:250), font 108", output.ToString ());
		Assert.False (Shown ("GameOver"));
		// Five plus eleven seconds reach the time-out, so other tests use wait 16 to get there.
		Play ("wait 11");
		Assert.True (Shown ("GameOver"));
		Assert.True (Shown ("Butonlar"));
		Assert.Equal (5, kontrol.EndState);
	}

	[Fact]
	public void ParkingEndsTheLevelWithItsStars ()
	{
		Play ("Menu Play", "L1 ButtonClick_LevelSelect", "wait 5", "speed 0", "finish");
		Assert.Equal (1, PlayerPrefs.GetInt ("level_0"));
		Assert.Equal ("StarFilled", Sprite ("EndStars.star1"));
		Assert.Equal ("StarEmpty", Sprite ("EndStars.star2"));
		Assert.True (Shown ("NextLevel"));
		Assert.True (Shown ("Butonlar"));
		float left = Timer ().sonzaman;
		Play ("wait 1");
		// Once the car has parked, the countdown must stand still.
		Assert.Equal (left, Timer ().sonzaman);
	}

	[Fact]
	public void StarsFollowTheTimeLeftAndNeverLowerTheSave ()
	{
		// The time left standing at the third, second and first bound, then past the last.
		foreach (int stars in new[] { 3, 2, 1, 0 }) {
			Restart ("Menu Play", "L1 ButtonClick_LevelSelect", "wait 5", "speed 0");
			kontrol k = Obj ("Araba").GetComponent<kontrol> ();
			float t = Timer ().sonzaman;
			int s = stars == 0 ? 4 : stars;
			// Here t is the time left and s the star count. For 3 stars the bounds are (t-2, t-1,
			// t), so t sits on the third bound. For 0 stars s is 4, giving (t+1, t+2, t+3), which
			// lies past every bound.
			k.LevelsTimes [0] = new Vector3 (t - (s - 1), t - (s - 2), t - (s - 3));
			Play ("finish");
			Assert.Equal (stars, StarsDataController.LevelsStars [0]);
			// The first round saved 3, and the later rounds with fewer stars must not lower it.
			Assert.Equal (3, PlayerPrefs.GetInt ("level_0"));
		}
	}

	[Fact]
	public void NoParkWhileMovingAfterACrashOrAfterTimeOut ()
	{
		// Each of these must block the park: the car still moving, a crash, or a time-out.
		foreach (string before in new[] { "speed 1", "crash", "wait 16" }) {
			Restart ("Menu Play", "L1 ButtonClick_LevelSelect", before, "finish");
			Assert.Equal (0, PlayerPrefs.GetInt ("level_0"));
			Assert.False (Shown ("NextLevel"));
		}
	}

	[Fact]
	public void ACrashEndsTheLevelUnlessParked ()
	{
		Play ("Menu Play", "L1 ButtonClick_LevelSelect", "wait 1", "crash");
		Assert.True (Shown ("GameOver"));
		Assert.True (Shown ("Butonlar"));
		Assert.Equal (5, kontrol.EndState);
		// The test expects a park to set kontrol.Gameovergelmesin, so carpma ignores the crash.
		Restart ("Menu Play", "L1 ButtonClick_LevelSelect", "speed 0", "finish", "crash");
		Assert.False (Shown ("GameOver"));
	}

	[Fact]
	public void TheEndAdWaitsForPickTwoAndShowsOnce ()
	{
		Play ("Menu Play", "L1 ButtonClick_LevelSelect");
		rastgele.RandomValue = 1;
		Play ("wait 16");
		Assert.Equal (0, Count ("StartApp: showAd"));
		// Only pick 2 is expected to show the ad, and only once even as frames go on.
		rastgele.RandomValue = 2;
		Play ("wait 1");
		Assert.Equal (1, Count ("StartApp: showAd"));
	}

	[Fact]
	public void NextLevelAndRetry ()
	{
		// The ileri and tekrar clicks reach the menu script that Park adds to Butonlar.
		Play ("Menu Play", "L1 ButtonClick_LevelSelect", "speed 0", "finish", "Butonlar ileri", "wait 1");
		Assert.Equal (2, LevelSelect2.lastSelectedLevel);
		Assert.Equal (2, LevelSelect2.lindex);
		Assert.NotNull (Obj ("Level2(Clone)"));
		Assert.Equal (17f, Timer ().sonzaman, 3);
		// carpma.Start clears son on the retry's reload, and the retry is expected to restore the
		// full countdown.
		Play ("crash", "Butonlar tekrar", "wait 1");
		Assert.False (Shown ("GameOver"));
		Assert.Equal (0, kontrol.EndState);
		Assert.Equal (17f, Timer ().sonzaman, 3);
	}
}
