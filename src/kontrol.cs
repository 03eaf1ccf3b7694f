/*
 * Ends a level when the car comes to rest inside the trigger named "finish". It turns zaman's
 * remaining time into a star count, records it in StarsDataController, refreshes the star images
 * and end screen, and sets EndState to 5, which halts zaman's countdown. On scene load it also
 * spawns the selected level's prefab unless free mode is on.
 */
using UnityEngine;
using UnityEngine.UI;

public class kontrol : MonoBehaviour
{
	public LevelSelectThumbnailController ThumbnailController;
	public LevelSelect2 starsCount;
	public zaman Timer;
	public butonkaydir BtnG;
	public static int EndState = 0;
	public static int Gameovergelmesin = 0;
	public GameObject[] levelsPrefabs;

	public Vector3[] LevelsTimes =
	{
		new Vector3(45, 50, 60),
		new Vector3(45, 50, 60),
		new Vector3(45, 50, 60)
	};
    void Start()
    {
        // Statics outlive scene loads, so they are cleared each time the scene starts.
        EndState = 0;
        Gameovergelmesin = 0;
    }

	private bool isStopped(Collider other, float speed)
	{
		// Besides near-zero speed, carpma.son must not be 1 and butonkaydir.bitis must be 0.
		if (other.gameObject.name == "finish" && speed < 0.03 && carpma.son != 1 && butonkaydir.bitis == 0)
			return true;

		return false;
	}

	private int getStarCountWhenStopped(float checkTime)
	{
		// The row comes from the selected level, so lastSelectedLevel must be between 1 and
		// LevelsTimes.Length. With (45, 50, 60), 40 gives 1 star, 48 gives 2, 55 gives 3 and 70
		// gives 0.
		Vector3 times = LevelsTimes [LevelSelect2.lastSelectedLevel - 1];

		if (checkTime <= times.x)
			return 1;

		if (checkTime <= times.y)
			return 2;

		if (checkTime <= times.z)
			return 3;
	
		return 0;

	}
    public void OnTriggerStay(Collider other)
    {
        float speed = this.GetComponent<Rigidbody>().velocity.magnitude;

		if (!isStopped (other, speed))
			return;

		int level = LevelSelect2.lastSelectedLevel - 1;
		Debug.Log (level);
		int starsCalculated = getStarCountWhenStopped (Timer.sonzaman);
		StarsDataController.LevelsStars [level] = starsCalculated;
		int levelStars = StarsDataController.GetLevelStars(level);
		if (levelStars < starsCalculated)
			StarsDataController.SaveLevelStars (level, starsCalculated);

		starsCount.starCount = starsCalculated;
		starsCount.updateImages ();
        ThumbnailController.ekranagel();
        Gameovergelmesin = 1;
		EndState = 5;
        BtnG.butonkay();
        Debug.Log(rastgele.RandomValue);

    }

	void OnLevelWasLoaded(int level){
		// Free mode, set by menu.freegame, skips spawning a level layout.
		if (menu.free != 1) {
			Instantiate (levelsPrefabs [LevelSelect2.lastSelectedLevel - 1]);
		}
	}
}
