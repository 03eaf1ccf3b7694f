using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits on the car: a hit ends the level with GameOver, as zaman does at time-out, unless the car
/// has already parked.
/// </summary>
public class carpma : MonoBehaviour {
	public butonkaydir BtnKay;
	public Image GameOver;
	/// <summary>
	/// 1 after a crash; kontrol refuses a park then.
	/// </summary>
	public static int son = 0;

	void Start () {
		// Statics outlive a scene load, so a retry starts clean.
		son = 0;
	}

	void OnCollisionEnter () {
		if (kontrol.Gameovergelmesin == 1)
			return;
		son = 1;
		GameOver.gameObject.SetActive (true);
		kontrol.EndState = 5;
		BtnKay.butonkay ();
	}
}
