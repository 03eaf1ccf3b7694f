/*
 * Drives one level button in the level menu: the object's name after its first character is the
 * level number, which picks its stars from the saved table and decides the lock, and on click is
 * stored statically before the park scene loads.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
public class LevelSelect2 : MonoBehaviour {
	
	public int starCount;
	
	public Sprite spriteStarEmpty;
	public Sprite spriteStarEmpty1;
	public Sprite spriteStarFilled;
	
	public Sprite spriteStarFilled1;
	
	public Image imageStar1;
	public Image imageStar2;
	public Image imageStar3;
	
	public Image imageLock;
	public Text textLock;

	public Image Loading;

	/// <summary>
	/// Static and 1-based, set on click and read by the park scene. The locals named lindex hide
	/// this field: those in Start and NeedLocked are 0-based, the one in OnLevelWasLoaded 1-based.
	/// </summary>
	public static int lindex;
	
	public static int lastSelectedLevel = -1;


	
	// Use this for initialization
	void Start () {
		// Any failure, such as a name that does not parse or an index past the 80 stored levels,
		// is swallowed and the button keeps its editor state.
		try {
			int lindex = int.Parse(gameObject.name.Substring(1)) - 1;
			starCount = StarsDataController.LevelsStars[lindex];
			updateImages();
			// Lock image and text are kept opposite; Locked reads only the image, so this choice
			// is what blocks clicks.
			if (NeedLocked()) {
				imageLock.gameObject.SetActive(true);
				textLock.gameObject.SetActive(false);
			} else {
				imageLock.gameObject.SetActive(false);
				textLock.gameObject.SetActive(true);
			}

		}catch(System.Exception) {
			
		}
	}

	void Update(){

	

		
	}
	
	public int Lindex() {
		return int.Parse(gameObject.name.Substring(1)) - 1;
	}
	
	public bool NeedLocked() {
		int lindex = Lindex();
		int prevlindex = lindex - 1;

		// Index 0 is never locked. Others are locked while the previous level has no stars, except
		// index 40, which opens regardless.
		if (lindex == 0) {
			return false;
		}
		int prevStarCount = StarsDataController.GetLevelStars(prevlindex);
		if (prevStarCount < 1) {
			if (lindex==40)
			{
				return false;
			}
			return true;
		}
		return false;
	}
	
	public bool Locked() {
		return imageLock.gameObject.activeSelf;
	}
	
	public void ButtonClick_LevelSelect() {
		
		if (Locked()) {
			return;
		}

		menu.free = 0;


		Debug.Log(gameObject.name);
		
		
	
		
		// A name whose text after the first character is 7 gives 7 here, but 6 in Lindex.
		lindex = int.Parse(gameObject.name.Substring(1));
		

		lastSelectedLevel = lindex;
		
		Debug.Log("level index :" + lindex + ", sc: " + starCount);
		
		Application.LoadLevel("park");
		
		Loading.gameObject.SetActive (true);
		
		if (lindex == 1) {
			
			
			Debug.Log ("Level 1 clicked");
			
		} else if (gameObject.name.ToLower().Equals("level_2")) {
			
			
			Debug.Log ("Level 2 clicked");
			
		}
		
	}
		
	public void increaseStarCount() {
		starCount++;
		// Kept within 0 to 3 stars.
		if (starCount > 3) {
			starCount = 3; 
		}
		if (starCount < 0) {
			starCount = 0;
		}
	}
	
	/// <summary>
	/// Empties all three, then fills as many as starCount: 2 fills the first two; the third star
	/// has its own sprite pair.
	/// </summary>
	public void updateImages() {
		imageStar1.sprite = spriteStarEmpty;
		imageStar2.sprite = spriteStarEmpty;
		imageStar3.sprite = spriteStarEmpty1;

		if (starCount > 0) {
			
			
			imageStar1.sprite = spriteStarFilled;
			
		}
		
		if (starCount > 1) {
			
			
			imageStar2.sprite = spriteStarFilled;
		}
		
		if (starCount > 2) {
			
			
			imageStar3.sprite = spriteStarFilled1;
		}
	}

	void OnLevelWasLoaded(int level) {

		// coming back to level select scene
		// must update the data
		
		try {
			int lindex = int.Parse(gameObject.name.Substring(1));
			starCount = StarsDataController.LevelsStars[lindex-1];
			updateImages();
			
		}catch(System.Exception) {
		
	}
		
	}
	
	
	
}
