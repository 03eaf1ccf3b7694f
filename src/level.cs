/*
 * Loads the "park" scene whatever string the button passes in.
 */
using UnityEngine;

public class level : MonoBehaviour {

	public void LoadPark(string park){
		Application.LoadLevel ("park");
	}
}
