/*
 * Shows one of six exhaust objects and remembers the choice under the "Egzos" preference; Awake
 * restores the saved choice and buttons call Egzosdegistir with a number from 1 to 6.
 */
using UnityEngine;

public class Egzos : MonoBehaviour {

	public GameObject Egzos1;
	public GameObject Egzos2;
	public GameObject Egzos3;
	public GameObject Egzos4;
	public GameObject Egzos5;
	public GameObject Egzos6;
	/// <summary>
	/// Static, so other scripts can read the current choice; it holds whatever number was last
	/// passed in, even one no branch handles.
	/// </summary>
	public static int deger=-1;


	void Awake () {
		
		// When nothing was saved GetInt returns 0, which no branch below matches, so the exhausts
		// keep their scene state and nothing is written.
		deger = PlayerPrefs.GetInt("Egzos");
		
		Egzosguncelle();
		
		Debug.Log(System.DateTime.Now.ToString());		//geçen tarih konsolu
		
	}
	
	
	public void Egzosdegistir (int ButonNo) {
		deger = ButonNo;
		Egzosguncelle();
	}
	
	
	
	/// <summary>
	/// Exactly one branch can match: it stores the number, shows that exhaust and hides the other
	/// five. Numbers outside 1–6 change nothing, shown or saved.
	/// </summary>
	public void Egzosguncelle () {
		if (deger == 1) {
			PlayerPrefs.SetInt("Egzos", 1);
			Egzos1.gameObject.SetActive (true);
			Egzos2.gameObject.SetActive (false);
			Egzos3.gameObject.SetActive (false);
			Egzos4.gameObject.SetActive (false);
			Egzos5.gameObject.SetActive (false);
			Egzos6.gameObject.SetActive (false);
			Debug.Log(deger);
		}
		
		if (deger == 2) {
			PlayerPrefs.SetInt("Egzos", 2);
			Egzos1.gameObject.SetActive (false);
			Egzos2.gameObject.SetActive (true);
			Egzos3.gameObject.SetActive (false);
			Egzos4.gameObject.SetActive (false);
			Egzos5.gameObject.SetActive (false);
			Egzos6.gameObject.SetActive (false);
			Debug.Log(deger);
		}
		
		
		if (deger == 3) {
			PlayerPrefs.SetInt("Egzos", 3);
			Egzos1.gameObject.SetActive (false);
			Egzos2.gameObject.SetActive (false);
			Egzos3.gameObject.SetActive (true);
			Egzos4.gameObject.SetActive (false);
			Egzos5.gameObject.SetActive (false);
			Egzos6.gameObject.SetActive (false);
			Debug.Log(deger);
		}
		
		
		if (deger == 4) {
			PlayerPrefs.SetInt("Egzos", 4);
			Egzos1.gameObject.SetActive (false);
			Egzos2.gameObject.SetActive (false);
			Egzos3.gameObject.SetActive (false);
			Egzos4.gameObject.SetActive (true);
			Egzos5.gameObject.SetActive (false);
			Egzos6.gameObject.SetActive (false);
			Debug.Log(deger);
		}
		
		
		if (deger == 5) {
			PlayerPrefs.SetInt("Egzos", 5);
			Egzos1.gameObject.SetActive (false);
			Egzos2.gameObject.SetActive (false);
			Egzos3.gameObject.SetActive (false);
			Egzos4.gameObject.SetActive (false);
			Egzos5.gameObject.SetActive (true);
			Egzos6.gameObject.SetActive (false);
			Debug.Log(deger);
		}
		
		
		if (deger == 6) {
			PlayerPrefs.SetInt("Egzos", 6);
			Egzos1.gameObject.SetActive (false);
			Egzos2.gameObject.SetActive (false);
			Egzos3.gameObject.SetActive (false);
			Egzos4.gameObject.SetActive (false);
			Egzos5.gameObject.SetActive (false);
			Egzos6.gameObject.SetActive (true);
			Debug.Log(deger);
		}
		
	}
}
