/*
 * Shows one of two stage objects from the saved "Stage" choice and saves new picks.
 */
using UnityEngine;

public class Stage : MonoBehaviour {
	public GameObject Stage1;
	public GameObject Stage2;
	public static int deger = 1;
	void Awake () {
		
		deger = PlayerPrefs.GetInt("Stage");
		StageSelect (deger);
	}
	/// <summary>
	/// Only 1 and 2 act, so the unset default 0 leaves both stages as the scene placed them.
	/// </summary>
	public void StageSelect (int deger) {
		if (deger == 1) {
			Stage1.gameObject.SetActive (true);
			Stage2.gameObject.SetActive (false);
			PlayerPrefs.SetInt("Stage", 1);
		}
		if (deger == 2) {
			Stage1.gameObject.SetActive (false);
			Stage2.gameObject.SetActive (true);
			PlayerPrefs.SetInt("Stage", 2);
		}
	}
	
}
