/*
 * Runs the level countdown. Start picks a starting time in seconds from LevelSelect2.lindex,
 * Update subtracts frame time until kontrol.EndState becomes 5, and OnGUI draws the rounded value
 * near the top-right corner. The running value is copied to sonzaman, which kontrol reads to score
 * a finished level. Reaching zero shows the GameOver image, sets EndState to 5 and calls butonkay
 * on the linked butonkaydir.
 */
using UnityEngine;
using UnityEngine.UI;


public class zaman : MonoBehaviour {
    public butonkaydir BtnKay;
	public GameObject TimerPanel;
    public Image GameOver;
    /// <summary>
    /// Seconds left. It can go slightly below zero on the frame that ends the run, and it stays
    /// frozen once EndState is 5.
    /// </summary>
    float myTime;
    /// <summary>
    /// Public copy of myTime for kontrol. It stops updating once EndState is 5, so after a finish
    /// it keeps the last counted value.
    /// </summary>
    public float sonzaman;
    void Start () {

		Debug.Log (CarColorPicker.deger);
		// Default for any lindex without a branch below, such as 0 or anything above 80. Each
		// branch overrides it: lindex 1 gives 15 seconds and lindex 39 gives 155.
		myTime = 100.0f;
		if (LevelSelect2.lindex == 1)
		{
			myTime = 15.0f;
		
		}
		if (LevelSelect2.lindex == 2)
        {
            myTime = 18.0f;
		
		}
		if (LevelSelect2.lindex == 3)
        {
            myTime = 20f;
		
		}
		if (LevelSelect2.lindex == 4)
        {
            myTime = 20f;
		
		}
		if (LevelSelect2.lindex == 5)
		{
			myTime = 35.0f;
		
		}
		if (LevelSelect2.lindex == 6)
		{
			myTime = 40.0f;
		
		}
		if (LevelSelect2.lindex == 7)
		{
			myTime = 40.0f;
		
		}
		if (LevelSelect2.lindex == 8)
		{
			myTime = 40.0f;
		
		}
		if (LevelSelect2.lindex == 9)
		{
			myTime = 45.0f;
		
		}
		if (LevelSelect2.lindex == 10)
		{
			myTime = 45.0f;
		
		}
		if (LevelSelect2.lindex == 11)
		{
			myTime = 40.0f;
		
		}
		if (LevelSelect2.lindex == 12)
		{
			myTime = 45.0f;
		
		}
		if (LevelSelect2.lindex == 13)
		{
			myTime = 50.0f;
		
		}
		if (LevelSelect2.lindex == 14)
		{
			myTime = 55.0f;
		
		}
		if (LevelSelect2.lindex == 15)
		{
			myTime = 55.0f;
		
		}
		if (LevelSelect2.lindex == 16)
		{
			myTime = 60.0f;
		
		}
		if (LevelSelect2.lindex == 17)
		{
			myTime = 65.0f;
		
		}
		if (LevelSelect2.lindex == 18)
		{
			myTime = 55.0f;
		
		}
		if (LevelSelect2.lindex == 19)
		{
			myTime = 55.0f;
		
		}
		if (LevelSelect2.lindex == 20)
		{
			myTime = 65.0f;
		
		}
		if (LevelSelect2.lindex == 21)
		{
			myTime = 75.0f;
		
		}
		if (LevelSelect2.lindex == 22)
		{
			myTime = 70.0f;
		
		}
		if (LevelSelect2.lindex == 23)
		{
			myTime = 80.0f;
		
		
		}
		if (LevelSelect2.lindex == 24)
		{
			myTime = 60f;
		
		}
		if (LevelSelect2.lindex == 25)
		{
			myTime = 85f;
		
		
		}
		if (LevelSelect2.lindex == 26)
		{
			myTime = 90f;
		
		}
		if (LevelSelect2.lindex == 27)
		{
			myTime = 65f;
		
		}
		if (LevelSelect2.lindex == 28)
		{
			myTime = 75f;
		
		}
		if (LevelSelect2.lindex == 29)
		{
			myTime = 70f;
		
		}
		if (LevelSelect2.lindex == 30)
		{
			myTime = 85f;
		
		}
		if (LevelSelect2.lindex == 31)
		{
			myTime = 70f;
		
		}
		if (LevelSelect2.lindex == 32)
		{
			myTime = 90f;
		
		}
		if (LevelSelect2.lindex == 33)
		{
			myTime = 85f;
		
		}
		if (LevelSelect2.lindex == 34)
		{
			myTime = 85f;
		
		}
		if (LevelSelect2.lindex == 35)
		{
			myTime = 90f;
		
		}
		if (LevelSelect2.lindex == 36)
		{
			myTime = 100f;
		
		}
		if (LevelSelect2.lindex == 37)
		{
			myTime = 75f;
		
		}
		if (LevelSelect2.lindex == 38)
		{
			myTime = 110f;
		
		}
		if (LevelSelect2.lindex == 39)
		{
			myTime = 155f;
		
		}
		if (LevelSelect2.lindex == 40)
		{
			myTime = 150f;
		
		}
		// 41 is the free-drive index set by menu.freegame. The timer panel is hidden, but the
		// countdown still runs from 100 and can still reach game over.
		if (LevelSelect2.lindex == 41)
		{
			myTime = 100f;
			TimerPanel.gameObject.SetActive (false);
		
		}
		// Indexes 42 to 68 all get 200 seconds.
		if (LevelSelect2.lindex == 42)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 43)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 44)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 45)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 46)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 47)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 48)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 49)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 50)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 51)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 52)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 53)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 54)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 55)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 56)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 57)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 58)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 59)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 60)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 61)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 62)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 63)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 64)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 65)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 66)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 67)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 68)
		{
			myTime = 200f;
		}
		if (LevelSelect2.lindex == 69)
		{
			myTime = 70f;
		
		}
		if (LevelSelect2.lindex == 70)
		{
			myTime = 60f;
		}
		if (LevelSelect2.lindex == 71)
		{
			myTime = 220f;
		}
		if (LevelSelect2.lindex == 72)
		{
			myTime = 170f;		
		}
		if (LevelSelect2.lindex == 73)
		{
			myTime = 295f;		
		}
		if (LevelSelect2.lindex == 74)
		{
			myTime = 145f;		
		}
		if (LevelSelect2.lindex == 75)
		{
			myTime = 270f;		
		}
		if (LevelSelect2.lindex == 76)
		{
			myTime = 160f;		
		}
		if (LevelSelect2.lindex == 77)
		{
			myTime = 185f;		
		}
		if (LevelSelect2.lindex == 78)
		{
			myTime = 270f;		
		}
		if (LevelSelect2.lindex == 79)
		{
			myTime = 320f;		
		}
		if (LevelSelect2.lindex == 80)
		{
			myTime = 320f;		
		}
	
	}
	void Update () 
	{
		// EndState 5 marks a finished run from either script, so time stops counting once kontrol
		// records a finish or the timer expires.
		if (kontrol.EndState != 5)
		{
			myTime -= Time.deltaTime;
			sonzaman = myTime;
		}
        // This check runs even after the countdown stops. When time ran out, myTime stays at or
        // below zero, so this block repeats on every later frame. After a finish with time left,
        // it is skipped.
        if(myTime<=0)
        {
            GameOver.gameObject.SetActive(true);
            kontrol.EndState = 5;
            BtnKay.butonkay();
        }
	}
	void OnGUI ( )
	{
		// Font size is 10% of screen height, so a 1080-pixel screen gives 108, and it is set on
		// the shared skin's label style. F0 rounds, so 14.6 shows as 15.
		GUI.skin.label.fontSize = (int) (Screen.height * 0.1);
		GUI.Label(new Rect(Screen.width * 0.9f, Screen.height * 0.05f, 250, 250), myTime.ToString("F0"));
	}
}
