/*
 * Keeps one part of a set visible at a time and cycles through them, remembering the chosen index
 * under a configurable preference key when one is set.
 */
using UnityEngine;

public class Modifiye : MonoBehaviour
{
		public GameObject[] parts;

		public int activePartIndex = 0;

		public string saveKey;

		/// <summary>
		/// Start is called before the first frame update.
		/// </summary>
		void Start ()
		{
		
				// Close all parts.
				closeAllParts ();
		
				// With a saved index the set goes straight to it; otherwise the inspector's
				// activePartIndex is shown. Every part was hidden first, so at most one is
				// visible.
				if (!string.IsNullOrEmpty (saveKey) && PlayerPrefs.HasKey (saveKey))
						changeActivePartIndex (PlayerPrefs.GetInt (saveKey));
				else
						openActivePart ();
		}

		public void openActivePart ()
		{
				// Out-of-range indexes and empty slots are skipped, so a stored index beyond the
				// array shows nothing rather than throwing.
				if (0 <= activePartIndex && activePartIndex < parts.Length && parts [activePartIndex] != null)
						parts [activePartIndex].SetActive (true);
		}

		public void closeActivePart ()
		{
				if (0 <= activePartIndex && activePartIndex < parts.Length && parts [activePartIndex] != null)
						parts [activePartIndex].SetActive (false);
		}

		public void closeAllParts ()
		{
				for (int a = 0; a < parts.Length; a++)
						if (parts [a] != null)
								parts [a].SetActive (false);
		}

		public void changeActivePartIndex (int index)
		{
				// Close current part.
				closeActivePart ();

				// Change current part index.
				activePartIndex = index;

				// Open current part.
				openActivePart ();

				if (!string.IsNullOrEmpty (saveKey))
						PlayerPrefs.SetInt (saveKey, activePartIndex);
		}

		public void activateNextPart ()
		{
				changeActivePartIndex ((activePartIndex + 1) % parts.Length);
		}

		public void activatePreviousPart ()
		{
				// Wraps both ways: with four parts, next from 3 gives 0 and previous from 0 gives
				// 3.
				changeActivePartIndex (activePartIndex - 1 < 0 ? parts.Length - 1 : activePartIndex - 1);
		}
}
