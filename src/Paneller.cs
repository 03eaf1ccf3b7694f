/*
 * Switches among a main panel, five sub-panels and a menu by number, playing a click sound each
 * time, turning the platform for sub-panels 1–5 and flipping in the panel being shown. The turns
 * add up in aci so choice 0 can undo them all at once.
 */
using UnityEngine;

public class Paneller : MonoBehaviour
{
	/// <summary>
	/// Holds the platform's turns since the main panel so choice 0 can turn the platform back by the
	/// same amount.
	/// </summary>
	float aci;
	public AudioClip Ses;
	public GameObject Platform;
	public GameObject Panel;
	public GameObject Panel1;
	public GameObject Panel2;
	public GameObject Panel3;
	public GameObject Panel4;
	public GameObject Panel5;
	public GameObject Menu;

	public void PanelKaldir (int deger) {
		// The main panel is hidden on every call; only choices 0 and 7 show it again, so any other
		// number, including ones above 7, leaves it hidden.
		Panel.gameObject.SetActive (false);
		if (deger == 0) {
			// Needs an AudioSource on the same object; without one GetComponent returns null and
			// the call throws.
			GetComponent<AudioSource> ().PlayOneShot (Ses);
			// Undoes the -aci turns from choices 1-5.
			iTween.RotateBy (Platform.gameObject, iTween.Hash("y", aci));
			// Cleared after the reverse turn so the next round starts from zero; e.g. choosing 1
			// then 2 turns -0.18 and -0.40, aci becomes 0.58, and choice 0 turns +0.58.
			aci = 0;
			Panel.gameObject.SetActive (true);
			Panel1.gameObject.SetActive (false);
			Panel2.gameObject.SetActive (false);
			Panel3.gameObject.SetActive (false);
			Panel4.gameObject.SetActive (false);
			Panel5.gameObject.SetActive (false);
			// Every panel that becomes visible gets the same x turn, repeated each time it is
			// shown.
			iTween.RotateBy (Panel.gameObject, iTween.Hash("x", -1.0009765425));
		}
		if (deger == 1) {
						GetComponent<AudioSource> ().PlayOneShot (Ses);
						// Turns the platform by -0.18 and adds 0.18 to aci so choice 0 can reverse it.
						iTween.RotateBy (Platform.gameObject, iTween.Hash ("y", -0.18f));
						aci += 0.18f;
			Panel1.gameObject.SetActive (true);
						Panel2.gameObject.SetActive (false);
						Panel3.gameObject.SetActive (false);
						Panel4.gameObject.SetActive (false);
						Panel5.gameObject.SetActive (false);
						iTween.RotateBy (Panel1.gameObject, iTween.Hash ("x", -1.0009765425));
				}
		// Choosing sub-panels back to back without 0 keeps adding to aci; choosing 3 twice turns
		// the platform -0.24 in total and choice 0 returns all of it.
		if (deger == 2) {
			GetComponent<AudioSource> ().PlayOneShot (Ses);
			iTween.RotateBy (Platform.gameObject, iTween.Hash("y", -0.40f));
			aci += 0.40f;
			Panel1.gameObject.SetActive (false);
			Panel2.gameObject.SetActive (true);
			Panel3.gameObject.SetActive (false);
			Panel4.gameObject.SetActive (false);
			Panel5.gameObject.SetActive (false);
			iTween.RotateBy (Panel2.gameObject, iTween.Hash("x", -1.0009765425));
		}
		if (deger == 3) {
						GetComponent<AudioSource> ().PlayOneShot (Ses);
						iTween.RotateBy (Platform.gameObject, iTween.Hash ("y", -0.12f));
						aci += 0.12f;
			Panel1.gameObject.SetActive (false);
						Panel2.gameObject.SetActive (false);
						Panel3.gameObject.SetActive (true);
						Panel4.gameObject.SetActive (false);
						Panel5.gameObject.SetActive (false);
						iTween.RotateBy (Panel3.gameObject, iTween.Hash ("x", -1.0009765425));
		}
		if (deger == 4) {
						GetComponent<AudioSource> ().PlayOneShot (Ses);
						iTween.RotateBy (Platform.gameObject, iTween.Hash ("y", -0.30f));
						aci += 0.30f;
			Panel1.gameObject.SetActive (false);
						Panel2.gameObject.SetActive (false);
						Panel3.gameObject.SetActive (false);
						Panel4.gameObject.SetActive (true);
						Panel5.gameObject.SetActive (false);
						iTween.RotateBy (Panel4.gameObject, iTween.Hash ("x", -1.0009765425));
				}
		if (deger == 5) {
						GetComponent<AudioSource> ().PlayOneShot (Ses);
						iTween.RotateBy (Platform.gameObject, iTween.Hash ("y", -0.12f));
						aci += 0.12f;
			Panel1.gameObject.SetActive (false);
						Panel2.gameObject.SetActive (false);
						Panel3.gameObject.SetActive (false);
						Panel4.gameObject.SetActive (false);
						Panel5.gameObject.SetActive (true);
						iTween.RotateBy (Panel5.gameObject, iTween.Hash ("x", -1.0009765425));
				}
		// Choices 6 and 7 leave the platform and aci alone, so a turn made before going to the
		// menu is still undone by a later 0.
		if (deger == 6) {
			GetComponent<AudioSource> ().PlayOneShot (Ses);
			Panel1.gameObject.SetActive (false);
						Panel2.gameObject.SetActive (false);
						Panel3.gameObject.SetActive (false);
						Panel4.gameObject.SetActive (false);
						Panel5.gameObject.SetActive (false);
						Menu.gameObject.SetActive (true);
						iTween.RotateBy (Menu.gameObject, iTween.Hash ("x", -1.0009765425));
				}
		if (deger == 7) {
						GetComponent<AudioSource> ().PlayOneShot (Ses);
						Panel1.gameObject.SetActive (false);
						Panel2.gameObject.SetActive (false);
						Panel3.gameObject.SetActive (false);
						Panel4.gameObject.SetActive (false);
						Panel5.gameObject.SetActive (false);
						Menu.gameObject.SetActive (false);
						Panel.gameObject.SetActive (true);
						iTween.RotateBy (Panel.gameObject, iTween.Hash ("x", -1.0009765425));
				
		}
	}

}
