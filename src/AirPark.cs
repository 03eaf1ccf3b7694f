using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Places the part at the height saved under "Air", so the park scene shows the height chosen in
/// the tuning menu.
/// </summary>
public class AirPark : MonoBehaviour {
	public GameObject sah;

	private float yukseklik;

	// Use this for initialization
	void Start () {
		yukseklik = PlayerPrefs.GetFloat ("Air");

		// Must use the same x and z as Air.YukseklikGuncelle or the part shifts between scenes.
		sah.gameObject.transform.localPosition = new Vector3 (-0.83f, yukseklik, -2.609f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
