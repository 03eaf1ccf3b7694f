/*
 * Places the car object at one of four fixed spots once, when the scene starts, chosen by the
 * level picked in the level menu.
 */
using UnityEngine;

public class ArabaYeri : MonoBehaviour {  
	public GameObject ArabaYuklenecek;
	// Use this for initialization
	void Start () {


		// Bands of ten: levels up to 10, 11–20, 21–30 and 31–40, then above 40 the first spot
		// again; level 25 lands at (130, 0, -713).
		if(LevelSelect2.lindex<=10)
			{
			ArabaYuklenecek.gameObject.transform.localPosition = new Vector3 (-90.11f, 0f, -715.1f);}

		else if(LevelSelect2.lindex<=20)
		{
			ArabaYuklenecek.gameObject.transform.localPosition = new Vector3 (-116f, 0f, -565f);}

		else if(LevelSelect2.lindex<=30)
		{
			ArabaYuklenecek.gameObject.transform.localPosition = new Vector3 (130f, 0f, -713f);}

		else if(LevelSelect2.lindex<=40)
		{
			ArabaYuklenecek.gameObject.transform.localPosition = new Vector3 (60f, 0f, -665f);}
		
		else {ArabaYuklenecek.gameObject.transform.localPosition = new Vector3 (-90.11f, 0f, -715.1f);
	}
	}


	// Update is called once per frame
	void Update () {
	
	}
}
