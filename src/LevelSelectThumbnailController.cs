/*
 * Makes the next-level image visible when ekranagel is called.
 */
using UnityEngine;
using UnityEngine.UI;
public class LevelSelectThumbnailController : MonoBehaviour {

	public Image nextLevel;

	public void ekranagel()
	{

		nextLevel.gameObject.SetActive (true);
	}


} 
