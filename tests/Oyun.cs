using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test plays a fresh game through the start: empty PlayerPrefs, the statics as a new run has
/// them, and lines typed as a player would.
/// </summary>
public abstract class Oyun
{
	protected readonly StringWriter output = new StringWriter ();
	protected Player player;

	protected Oyun ()
	{
		PlayerPrefs.DeleteAll ();
		menu.free = 0;
		LevelSelect2.lindex = 0;
		LevelSelect2.lastSelectedLevel = -1;
		StarsDataController.LevelsStars = new int[80];
		kontrol.EndState = kontrol.Gameovergelmesin = 0;
		carpma.son = butonkaydir.bitis = butonkaydir.complatereklam = rastgele.RandomValue = 0;
		CarColorPicker.deger = Egzos.deger = Spolier.deger = -1;
		Stage.deger = 1;
		Application.quitAsked = false;
		Console.SetOut (output);
		player = new Player ();
	}

	/// <summary>
	/// A new run of the game, keeping what PlayerPrefs saved.
	/// </summary>
	protected void Restart (params string[] lines)
	{
		player = new Player ();
		Play (lines);
	}

	protected void Play (params string[] lines)
	{
		foreach (string line in lines)
			player.Line (line);
	}

	protected static GameObject Obj (string name)
	{
		return GameObject.inScene.Find (o => o.name == name);
	}

	protected static bool Shown (string name)
	{
		return Obj (name).activeSelf;
	}

	/// <summary>
	/// The shown objects whose name begins with prefix, in scene order.
	/// </summary>
	protected static string Names (string prefix)
	{
		return string.Join (" ", GameObject.inScene.Where (o => o.activeSelf && o.name.StartsWith (prefix)).Select (o => o.name));
	}

	protected static string Sprite (string name)
	{
		return Obj (name).GetComponent<Image> ().sprite.name;
	}

	protected int Count (string text)
	{
		return output.ToString ().Split ('\n').Count (l => l.Contains (text));
	}
}
