/*
 * Shows at most one of six spoiler objects and saves the choice under the "Spolier" preference;
 * Awake restores it and buttons call spolierdegistir with 0 for none or 1–6 for a spoiler.
 */
using UnityEngine;

public class Spolier : MonoBehaviour {

	public GameObject Bos;
	public GameObject Spolier1;
	public GameObject Spolier2;
	public GameObject Spolier3;
	public GameObject Spolier4;
	public GameObject Spolier5;
	public GameObject Spolier6;
	/// <summary>
	/// Static and shared by all instances; it keeps the last number passed in even when no branch
	/// handles it.
	/// </summary>
	public static int deger=-1;

	void Awake () {
		
		// An unset preference reads as 0, which here hides all six, so play starts with no spoiler
		// until one is chosen.
		deger = PlayerPrefs.GetInt("Spolier");
		
		spolierguncelle();
		
		Debug.Log(System.DateTime.Now.ToString());		//geçen tarih konsolu
		
	}
	
	
	public void spolierdegistir (int ButonNo) {
		deger = ButonNo;
		spolierguncelle();
	}
	
	
	
	public void spolierguncelle () {

		// Unlike the exhaust picker, 0 is a real choice: it hides every spoiler and stores 0.
		if (deger == 0) {
			PlayerPrefs.SetInt("Spolier", 0);
			Spolier1.gameObject.SetActive (false);
			Spolier2.gameObject.SetActive (false);
			Spolier3.gameObject.SetActive (false);
			Spolier4.gameObject.SetActive (false);
			Spolier5.gameObject.SetActive (false);
			Spolier6.gameObject.SetActive (false);
			Debug.Log(deger);
		}

		// Each of 1–6 stores its number, shows its own spoiler and hides the rest; numbers outside
		// 0–6 leave objects and the saved value as they were.
		if (deger == 1) {
			PlayerPrefs.SetInt("Spolier", 1);
			Spolier1.gameObject.SetActive (true);
			Spolier2.gameObject.SetActive (false);
			Spolier3.gameObject.SetActive (false);
			Spolier4.gameObject.SetActive (false);
			Spolier5.gameObject.SetActive (false);
			Spolier6.gameObject.SetActive (false);
			Debug.Log(deger);
		}
		
		if (deger == 2) {
			PlayerPrefs.SetInt("Spolier", 2);
			Spolier1.gameObject.SetActive (false);
			Spolier2.gameObject.SetActive (true);
			Spolier3.gameObject.SetActive (false);
			Spolier4.gameObject.SetActive (false);
			Spolier5.gameObject.SetActive (false);
			Spolier6.gameObject.SetActive (false);
			Debug.Log(deger);
		}
		
		
		if (deger == 3) {
			PlayerPrefs.SetInt("Spolier", 3);
			Spolier1.gameObject.SetActive (false);
			Spolier2.gameObject.SetActive (false);
			Spolier3.gameObject.SetActive (true);
			Spolier4.gameObject.SetActive (false);
			Spolier5.gameObject.SetActive (false);
			Spolier6.gameObject.SetActive (false);
			Debug.Log(deger);
		}
		
		
		if (deger == 4) {
			PlayerPrefs.SetInt("Spolier", 4);
			Spolier1.gameObject.SetActive (false);
			Spolier2.gameObject.SetActive (false);
			Spolier3.gameObject.SetActive (false);
			Spolier4.gameObject.SetActive (true);
			Spolier5.gameObject.SetActive (false);
			Spolier6.gameObject.SetActive (false);
			Debug.Log(deger);
		}
		
		
		if (deger == 5) {
			PlayerPrefs.SetInt("Spolier", 5);
			Spolier1.gameObject.SetActive (false);
			Spolier2.gameObject.SetActive (false);
			Spolier3.gameObject.SetActive (false);
			Spolier4.gameObject.SetActive (false);
			Spolier5.gameObject.SetActive (true);
			Spolier6.gameObject.SetActive (false);
			Debug.Log(deger);
		}
		
		
		if (deger == 6) {
			PlayerPrefs.SetInt("Spolier", 6);
			Spolier1.gameObject.SetActive (false);
			Spolier2.gameObject.SetActive (false);
			Spolier3.gameObject.SetActive (false);
			Spolier4.gameObject.SetActive (false);
			Spolier5.gameObject.SetActive (false);
			Spolier6.gameObject.SetActive (true);
			Debug.Log(deger);
		}
		
	}
}
