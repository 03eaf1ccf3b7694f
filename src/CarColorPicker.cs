/*
 * Applies and remembers the car's paint choice: a number from 1 to 6 picks one color, sets it on
 * both the body and door materials, and stores it under the "Renk" key. Awake restores the saved
 * choice, and renkdegistir applies a new one from a button number.
 */
using UnityEngine;

public class CarColorPicker : MonoBehaviour {
	public Material govde;
	public Material kapilar;
	public static int deger=-1;
	void Awake () {
		// With no saved key, PlayerPrefs returns 0, which matches no branch, so the materials keep
		// their authored colors.
		deger = PlayerPrefs.GetInt ("Renk");
        rengiguncelle();
		Debug.Log (System.DateTime.Now.ToString ());
    }
	
	public void renkdegistir(int ButonNo){
		deger = ButonNo;
        rengiguncelle();
	}
    public void rengiguncelle()
    {
        // A value outside 1 to 6, including the initial -1, changes nothing and saves nothing.
        if (deger == 1)
        {
            PlayerPrefs.SetInt("Renk", 1);
            govde.color = Color.red;
            kapilar.color = Color.red;
            Debug.Log(deger);
        }
        if (deger == 2)
        {
            PlayerPrefs.SetInt("Renk", 2);
            govde.color = Color.blue;
            kapilar.color = Color.blue;
            Debug.Log(deger);
        }
        if (deger == 3)
        {
            PlayerPrefs.SetInt("Renk", 3);
            govde.color = Color.green;
            kapilar.color = Color.green;
            Debug.Log(deger);
        }
        if (deger == 4)
        {
            PlayerPrefs.SetInt("Renk", 4);
            govde.color = Color.white;
            kapilar.color = Color.white;
            Debug.Log(deger);
        }
        if (deger == 5)
        {
            PlayerPrefs.SetInt("Renk", 5);
            govde.color = Color.grey;
            kapilar.color = Color.grey;
            Debug.Log(deger);
        }
        if (deger == 6)
        {
            PlayerPrefs.SetInt("Renk", 6);
            govde.color = Color.yellow;
            kapilar.color = Color.yellow;
            Debug.Log(deger);
        }
    }
}
