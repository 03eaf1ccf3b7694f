/*
 * Restores a saved height from the "Air" preference into the slider and a static copy, then places
 * the part group at that height; each later slider change moves it again and saves it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Air : MonoBehaviour
{
		public GameObject Parcalar;
		public Slider slider;
		private float yukseklik;
		public static float parksliderdegeri;


		// Use this for initialization
		void Start ()
		{
	
		}
	
	void Awake(){
		
		yukseklik = PlayerPrefs.GetFloat ("Air");
		
		slider.value=PlayerPrefs.GetFloat ("Air");
		parksliderdegeri=slider.value;
		YukseklikGuncelle ();
		
	}
	public void YukseklikDegistir(float value){
		yukseklik = value;
			
		
		 
		YukseklikGuncelle ();
	}
	public void YukseklikGuncelle(){
		Parcalar.gameObject.transform.localPosition = new Vector3 (-0.83f, yukseklik, -2.609f);
		PlayerPrefs.SetFloat ("Air", yukseklik);

	}
		
}
