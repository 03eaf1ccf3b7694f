using UnityEngine;

/// <summary>
/// Loads a StartApp ad on start and shows it once both flags from other classes ask for it.
/// </summary>
public class StartAppBackPlugin : MonoBehaviour
{
	
	private bool reklam;
	
	// Use this for initialization
	void Start () {
		StartApp.StartAppWrapper.loadAd();
		butonkaydir.bitis = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Shows the ad, loads the next one, then clears both flags so the ad is shown once per
		// request.
		if (butonkaydir.complatereklam == 1 && rastgele.RandomValue == 2) {
						StartApp.StartAppWrapper.showAd ();
						StartApp.StartAppWrapper.loadAd ();
						rastgele.RandomValue = 5;
						butonkaydir.complatereklam = 0;
				}
	}
}
