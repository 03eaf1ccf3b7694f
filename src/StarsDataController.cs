/*
 * Loads 80 per-level star counts from preferences into a static array at Awake, first writing 0
 * for levels with no saved entry.
 */
using UnityEngine;

public class StarsDataController : MonoBehaviour {
	
	public static int[] LevelsStars = new int[80];
	
	
	
	void Awake() {
	
		for (int i = 0; i < LevelsStars.Length; i++) {
			
			if (!PlayerPrefs.HasKey("level_" + i)) {
				
				SaveLevelStars(i, 0);
				
			}
			
			LevelsStars[i] = PlayerPrefs.GetInt("level_" + i);
			
		}
		
	}
	
	
	public static void SaveLevelStars(int lindex, int starsCount) {
		
		PlayerPrefs.SetInt("level_" + lindex, starsCount);
		
	}
	
	/// <summary>
	/// Reads preferences directly, so it sees saves made after Awake that LevelsStars does not.
	/// </summary>
	public static int GetLevelStars(int lindex) {
		return PlayerPrefs.GetInt("level_" + lindex);
	}
}
