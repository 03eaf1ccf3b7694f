/*
 * Handles the menu buttons: loading the level select, garage and park scenes, quitting, replaying
 * the current scene, and opening external store and social pages. The string argument is never
 * read.
 */
using UnityEngine;

public class menu : MonoBehaviour {
    public static int free = 0;

	public void Play(string park){
		Application.LoadLevel ("levelselect");
	}

    public void Garage(string park)
    {
        Application.LoadLevel("garage");
    }
	public void QuitGame(string park){
		Application.Quit ();
	}
	public void freegame(string park)
	{
		// Index 41 makes zaman start at 100 seconds with its panel hidden, and free = 1 stops
		// kontrol from spawning a level prefab.
		Application.LoadLevel ("park");
		free = 1;
		LevelSelect2.lindex = 41;
	}

    public void ileri(string park)
    {
		// Both counters advance together, so kontrol's prefab and zaman's time limit move to the
		// next level.
		LevelSelect2.lastSelectedLevel++;
        LevelSelect2.lindex++;
        Application.LoadLevel("park");
    }

    public void tekrar(string park)
    {
        Application.LoadLevel(Application.loadedLevel);
    }


    public void NewGame(string park)
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.ExampleStudio.CityCarDrivingAndParking");
    }
    public void OpenFacebook(string park)
    {
        Application.OpenURL("https://www.facebook.com/ExampleStudioCompany?ref=hl");
    }
    public void googleplay(string park)
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }
    public void busgoogleplay(string park)
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.ExampleStudio.BusParking");
    }
}
