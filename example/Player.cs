// The start: plays the Unity player's part. It builds the game's four scenes in code with the
// project's own classes, delivers the engine's messages in Unity's order, and turns typed lines into
// a player's clicks and the car's physics events.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Player
{
	const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	public static void Main ()
	{
		Player player = new Player ();
		string line;
		while ((line = Console.ReadLine ()) != null && player.Line (line)) { }
	}

	public Player ()
	{
		Application.levels = new[] { "menu", "levelselect", "garage", "park" };
		Time.deltaTime = 0.1f;
		Load (0);
	}

	/// <summary>
	/// Takes one typed line; false once the game has quit.
	/// </summary>
	public bool Line (string line)
	{
		string[] w = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		GameObject car = GameObject.inScene.Find (o => o.GetComponent<Rigidbody> () != null);
		try {
			if (w.Length == 0) { }
			else if (w [0] == "wait" && w.Length == 2)
				for (int i = 0; i < Math.Round (float.Parse (w [1], CultureInfo.InvariantCulture) / Time.deltaTime); i++) {
					Send ("Update");
					LoadPending ();
				}
			else if (w [0] == "look")
				Look (w.Length > 1 ? w [1] : "");
			else if (w [0] == "speed" || w [0] == "finish" || w [0] == "crash") {
				GameObject finish = Find ("finish");
				if (car == null)
					Console.WriteLine ("There is no car here.");
				else if (w [0] == "speed")
					car.GetComponent<Rigidbody> ().velocity = new Vector3 (0, 0, float.Parse (w [1], CultureInfo.InvariantCulture));
				else if (w [0] == "crash")
					SendTo (car, "OnCollisionEnter");
				else if (finish == null)
					Console.WriteLine ("There is no finish here.");
				else
					SendTo (car, "OnTriggerStay", finish.GetComponent<Collider> ());
			}
			else if (Find (w [0]) == null)
				Console.WriteLine ("No object " + w [0] + " on the screen.");
			else if (w.Length < 2 || !SendTo (Find (w [0]), w [1], w.Skip (2).ToArray ()))
				Console.WriteLine (w [0] + " has no such method.");
			LoadPending ();
		} catch (Exception) {
			Console.WriteLine ("Cannot read: " + line);
		}
		return !Application.quitAsked;
	}

	static GameObject Find (string name)
	{
		return GameObject.inScene.Find (o => o.activeSelf && o.name == name);
	}

	/// <summary>
	/// Sends a message to each script on o that has the method, as Unity does; a string argument is
	/// read as the method's parameter type, and a missing one is left at its default.
	/// </summary>
	static bool SendTo (GameObject o, string message, params object[] args)
	{
		bool found = false;
		foreach (MonoBehaviour b in o.GetComponents<MonoBehaviour> ()) {
			MethodInfo m = b.GetType ().GetMethod (message, Any);
			if (m == null)
				continue;
			found = true;
			object[] a = m.GetParameters ().Select (p => p.Position >= args.Length
				? (p.ParameterType == typeof (string) ? "" : Activator.CreateInstance (p.ParameterType))
				: args [p.Position] is string s ? Convert.ChangeType (s, p.ParameterType, CultureInfo.InvariantCulture) : args [p.Position]).ToArray ();
			try {
				m.Invoke (b, a);
			} catch (TargetInvocationException e) {
				// Unity logs an exception in a script and goes on.
				Console.WriteLine (e.InnerException.GetType ().Name + ": " + e.InnerException.Message);
			}
		}
		return found;
	}

	static void Send (string message, params object[] args)
	{
		foreach (GameObject o in GameObject.inScene.ToArray ())
			if (o.activeSelf)
				SendTo (o, message, args);
	}

	static void LoadPending ()
	{
		while (Application.pendingLevel >= 0)
			Load (Application.pendingLevel);
	}

	static void Look (string prefix)
	{
		foreach (GameObject o in GameObject.inScene)
			if (o.activeSelf && o.name.StartsWith (prefix)) {
				string s = o.name;
				if (o.transform.localPosition.magnitude > 0)
					s += " at " + o.transform.localPosition;
				if (o.transform.localEulerAngles.magnitude > 0)
					s += " turned " + o.transform.localEulerAngles;
				Image image = o.GetComponent<Image> ();
				if (image != null && image.sprite != null)
					s += " shows " + image.sprite.name;
				Console.WriteLine (s);
			}
		CarColorPicker renk = GameObject.inScene.Select (o => o.GetComponent<CarColorPicker> ()).FirstOrDefault (c => c != null);
		if (renk != null)
			Console.WriteLine ("Car body " + renk.govde.color + ", doors " + renk.kapilar.color);
		GUI.drawn.Clear ();
		Send ("OnGUI");
		foreach (string label in GUI.drawn)
			Console.WriteLine ("Label " + label);
	}

	/// <summary>
	/// Replaces the last scene's objects, then Awake, OnLevelWasLoaded and Start on all.
	/// </summary>
	static void Load (int index)
	{
		Application.pendingLevel = -1;
		GameObject.inScene.Clear ();
		if (index == 0)
			New<menu> ("Menu");
		if (index == 1)
			LevelSelect ();
		if (index == 2)
			Garage ();
		if (index == 3)
			Park ();
		Application.loadedLevel = index;
		Send ("Awake");
		Send ("OnLevelWasLoaded", index);
		Send ("Start");
	}

	static GameObject New (string name, bool active = true)
	{
		GameObject o = new GameObject (name);
		o.SetActive (active);
		GameObject.inScene.Add (o);
		return o;
	}

	static T New<T> (string name, bool active = true) where T : Component, new ()
	{
		return New (name, active).AddComponent<T> ();
	}

	/// <summary>
	/// Gives each empty GameObject field of c a blank object of the field's name, hidden unless named
	/// in shown.
	/// </summary>
	static T Wire<T> (T c, params string[] shown)
	{
		foreach (FieldInfo f in typeof (T).GetFields ())
			if (f.FieldType == typeof (GameObject) && f.GetValue (c) == null)
				f.SetValue (c, New (f.Name, shown.Contains (f.Name)));
		return c;
	}

	/// <summary>
	/// The star images and sprites of one LevelSelect2, with objects named after prefix.
	/// </summary>
	static LevelSelect2 Stars (LevelSelect2 l, string prefix)
	{
		l.spriteStarEmpty = new Sprite { name = "StarEmpty" };
		l.spriteStarEmpty1 = new Sprite { name = "StarEmpty1" };
		l.spriteStarFilled = new Sprite { name = "StarFilled" };
		l.spriteStarFilled1 = new Sprite { name = "StarFilled1" };
		l.imageStar1 = New<Image> (prefix + "star1");
		l.imageStar2 = New<Image> (prefix + "star2");
		l.imageStar3 = New<Image> (prefix + "star3");
		return l;
	}

	static void LevelSelect ()
	{
		New<StarsDataController> ("StarsDataController");
		Image loading = New<Image> ("Loading", false);
		for (int i = 1; i <= StarsDataController.LevelsStars.Length; i++) {
			LevelSelect2 l = Stars (New<LevelSelect2> ("L" + i), "L" + i + ".");
			l.imageLock = New<Image> ("L" + i + ".lock");
			l.textLock = New<Text> ("L" + i + ".text");
			l.Loading = loading;
		}
	}

	static void Garage ()
	{
		CarColorPicker renk = New<CarColorPicker> ("CarColorPicker");
		renk.govde = new Material { name = "govde", color = Color.white };
		renk.kapilar = new Material { name = "kapilar", color = Color.white };
		Wire (New<Egzos> ("Egzos"), "Egzos1");
		Wire (New<Spolier> ("Spolier"), "Bos");
		Wire (New<Air> ("Air"), "Parcalar").slider = New<Slider> ("Slider");
		Modifiye parts = New<Modifiye> ("Modifiye");
		parts.parts = new[] { New ("Part1"), New ("Part2"), New ("Part3") };
		parts.saveKey = "Modifiye";
		Wire (New<Stage> ("Stage"), "Stage1");
		Paneller paneller = Wire (New<Paneller> ("Paneller"), "Platform", "Panel");
		paneller.Ses = new AudioClip { name = "Click" };
		paneller.gameObject.AddComponent<AudioSource> ();
		New<level> ("Drive");
	}

	static void Park ()
	{
		GameObject car = New ("Araba");
		car.AddComponent<Rigidbody> ();
		kontrol k = car.AddComponent<kontrol> ();
		carpma c = car.AddComponent<carpma> ();
		k.BtnG = c.BtnKay = Wire (New<butonkaydir> ("ButonKaydir"));
		k.BtnG.Butonlar.AddComponent<menu> ();
		k.Timer = Wire (New<zaman> ("Zaman"), "TimerPanel");
		k.Timer.BtnKay = k.BtnG;
		k.Timer.GameOver = c.GameOver = New<Image> ("GameOver", false);
		k.ThumbnailController = New<LevelSelectThumbnailController> ("Thumbnail");
		k.ThumbnailController.nextLevel = New<Image> ("NextLevel", false);
		k.starsCount = Stars (New<LevelSelect2> ("EndStars"), "EndStars.");
		// Prefabs are assets, not scene objects: each brings its finish when kontrol spawns it.
		k.levelsPrefabs = new GameObject[StarsDataController.LevelsStars.Length];
		for (int i = 0; i < k.levelsPrefabs.Length; i++) {
			k.levelsPrefabs [i] = new GameObject ("Level" + (i + 1));
			GameObject finish = new GameObject ("finish");
			finish.AddComponent<Collider> ();
			finish.transform.SetParent (k.levelsPrefabs [i].transform);
		}
		k.LevelsTimes = Enumerable.Repeat (new Vector3 (45, 50, 60), k.levelsPrefabs.Length).ToArray ();
		New<ArabaYeri> ("ArabaYeri").ArabaYuklenecek = car;
		New<AirPark> ("AirPark").sah = New ("Parcalar");
		New<rastgele> ("Rastgele");
		New<StartAppBackPlugin> ("StartAppBackPlugin");
		New<Reklamyukle> ("Reklamyukle");
	}
}
