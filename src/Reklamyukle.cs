using UnityEngine;

/// <summary>
/// Loads a StartApp ad when the scene starts, so it is ready before it is shown.
/// </summary>
public class Reklamyukle : MonoBehaviour {

	// Use this for initialization
	void Start () {

		StartApp.StartAppWrapper.loadAd();
	}

}
