/*
 * Drives the garage scene through typed clicks and checks each choice three ways: on screen, in
 * PlayerPrefs, and after Restart, which builds a new Player but keeps the saved values. Names
 * lists the shown objects whose names start with a prefix, so a hidden choice drops out of the
 * expected string.
 */
using UnityEngine;
using Xunit;

public class GarageTests : Oyun
{
	static CarColorPicker Renk ()
	{
		return Obj ("CarColorPicker").GetComponent<CarColorPicker> ();
	}

	[Fact]
	public void ColourPaintsTheCarSavesAndIsRestored ()
	{
		// The second call, with 9, is expected to leave both the red colour and the saved 1
		// unchanged.
		Play ("Menu Garage", "CarColorPicker renkdegistir 1", "CarColorPicker renkdegistir 9");
		Assert.Equal (Color.red, Renk ().govde.color);
		Assert.Equal (Color.red, Renk ().kapilar.color);
		Assert.Equal (1, PlayerPrefs.GetInt ("Renk"));
		Restart ("Menu Garage");
		Assert.Equal (Color.red, Renk ().govde.color);
	}

	[Fact]
	public void ExhaustShowsOneSavesAndIsRestored ()
	{
		Play ("Menu Garage", "Egzos Egzosdegistir 3", "Egzos Egzosdegistir 7");
		// "Egzos" is the script's own object. Of the wired Egzos fields, only Egzos3 must stay
		// shown, even though Egzos1 started shown.
		Assert.Equal ("Egzos Egzos3", Names ("Egzos"));
		Assert.Equal (3, PlayerPrefs.GetInt ("Egzos"));
		Restart ("Menu Garage");
		Assert.Equal ("Egzos Egzos3", Names ("Egzos"));
	}

	[Fact]
	public void SpoilerShowsOneOrNoneSavesAndIsRestored ()
	{
		Play ("Menu Garage", "Spolier spolierdegistir 4", "Spolier spolierdegistir 8");
		Assert.Equal ("Spolier Spolier4", Names ("Spolier"));
		Assert.Equal (4, PlayerPrefs.GetInt ("Spolier"));
		Restart ("Menu Garage");
		Assert.Equal ("Spolier Spolier4", Names ("Spolier"));
		// A 0 must hide every wired Spolier object, including Bos, which started shown, and save
		// 0.
		Play ("Spolier spolierdegistir 0");
		Assert.Equal ("Spolier", Names ("Spolier"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Spolier"));
	}

	[Fact]
	public void RideHeightMovesThePartsSavesAndIsRestored ()
	{
		Play ("Menu Garage", "Air YukseklikDegistir 0.5");
		// Only y follows the slider value; x and z are expected to keep fixed numbers.
		Assert.Equal (new Vector3 (-0.83f, 0.5f, -2.609f), Obj ("Parcalar").transform.localPosition);
		Assert.Equal (0.5f, PlayerPrefs.GetFloat ("Air"));
		Restart ("Menu Garage");
		Assert.Equal (0.5f, Obj ("Parcalar").transform.localPosition.y);
		Assert.Equal (0.5f, Obj ("Slider").GetComponent<UnityEngine.UI.Slider> ().value);
	}

	[Fact]
	public void PartsWrapBothWaysSaveAndAreRestored ()
	{
		// The Player creates all three parts shown, so the single name here means the script has
		// hidden the other two.
		Play ("Menu Garage");
		Assert.Equal ("Part1", Names ("Part"));
		// From the first part, previous wraps to Part3; next then wraps back to Part1, which is
		// saved as index 0.
		Play ("Modifiye activatePreviousPart");
		Assert.Equal ("Part3", Names ("Part"));
		Play ("Modifiye activateNextPart");
		Assert.Equal ("Part1", Names ("Part"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Modifiye"));
		Play ("Modifiye activatePreviousPart");
		Restart ("Menu Garage");
		Assert.Equal ("Part3", Names ("Part"));
	}

	[Fact]
	public void StageShowsOneSavesAndIsRestored ()
	{
		Play ("Menu Garage", "Stage StageSelect 2");
		Assert.Equal ("Stage Stage2", Names ("Stage"));
		Assert.Equal (2, PlayerPrefs.GetInt ("Stage"));
		Restart ("Menu Garage");
		Assert.Equal ("Stage Stage2", Names ("Stage"));
	}

	[Fact]
	public void PanelsOpenOneAtATimeAndTurnThePlatform ()
	{
		Play ("Menu Garage", "Paneller PanelKaldir 1");
		Assert.Equal ("Paneller Panel1", Names ("Panel"));
		Assert.Equal (-64.8f, Obj ("Platform").transform.localEulerAngles.y, 3);
		Play ("Paneller PanelKaldir 2", "Paneller PanelKaldir 0", "Paneller PanelKaldir 0");
		Assert.Equal ("Paneller Panel", Names ("Panel"));
		Assert.Equal (0f, Obj ("Platform").transform.localEulerAngles.y, 3);
		// Closing is expected to leave Panel turned twice as far on x as Panel1.
		Assert.Equal (2 * Obj ("Panel1").transform.localEulerAngles.x, Obj ("Panel").transform.localEulerAngles.x, 3);
		Play ("Paneller PanelKaldir 5", "Paneller PanelKaldir 4");
		Assert.Equal ("Paneller Panel4", Names ("Panel"));
		Play ("Paneller PanelKaldir 6");
		Assert.Equal ("Paneller Menu", Names ("Paneller") + " " + Names ("Menu"));
		Play ("Paneller PanelKaldir 7");
		Assert.Equal ("Paneller Panel", Names ("Panel") + Names ("Menu"));
		// The test sends eight PanelKaldir clicks above (1, 3, 2, 1 and 1), and each is expected
		// to play the Click clip once.
		Assert.Equal (8, Count ("AudioSource: plays Click"));
	}

	[Fact]
	public void DriveOpensPark ()
	{
		// LoadLevel only sets pendingLevel; the Player loads the park after the click returns.
		Play ("Menu Garage", "Drive LoadPark");
		Assert.Equal (3, Application.loadedLevel);
	}
}
