using UnityEngine;

/// <summary>
/// Brings the end-of-level buttons (next level, retry) onto the screen when a level ends.
/// </summary>
public class butonkaydir : MonoBehaviour {
	public GameObject Butonlar;
	/// <summary>
	/// 1 once the level has ended; kontrol accepts a park only while it is 0.
	/// </summary>
	public static int bitis = 0;
	/// <summary>
	/// 1 asks StartAppBackPlugin for the end-of-level ad.
	/// </summary>
	public static int complatereklam = 0;

	public void butonkay () {
		bitis = 1;
		complatereklam = 1;
		Butonlar.gameObject.SetActive (true);
	}
}
