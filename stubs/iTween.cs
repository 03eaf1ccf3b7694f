// Stand-in for iTween, an animation plug-in: the turn is made at once, with no tweening.
using System;
using System.Collections;
using UnityEngine;

public class iTween
{
	public static Hashtable Hash (params object[] args)
	{
		Hashtable hash = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash [args [i]] = args [i + 1];
		return hash;
	}

	/// <summary>
	/// Each amount (x, y, z) is in whole turns, 1 being 360 degrees, added to the local angles.
	/// </summary>
	public static void RotateBy (GameObject target, Hashtable args)
	{
		Vector3 a = target.transform.localEulerAngles;
		target.transform.localEulerAngles = new Vector3 (a.x + Turn (args, "x"), a.y + Turn (args, "y"), a.z + Turn (args, "z"));
	}

	static float Turn (Hashtable args, string axis)
	{
		return args.ContainsKey (axis) ? Convert.ToSingle (args [axis]) * 360 : 0;
	}
}
