using UnityEngine;

public class rastgele : MonoBehaviour {
    public static int RandomValue;
	// Use this for initialization
	void Start () {
        butonkaydir.complatereklam = 0;
        // The integer overload excludes the maximum, so this is 1, 2 or 3.
        RandomValue = Random.Range(1, 4);
       Debug.Log (RandomValue);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
