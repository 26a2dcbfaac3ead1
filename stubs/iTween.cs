// Stand-in for iTween, the tween library that the menu scripts call; no registry serves it. No frames are
// drawn here, so PunchScale prints the object and the pairs it was given.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween {
	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void PunchScale(GameObject target, Hashtable args)
	{
		List<string> pairs = new List<string>();
		foreach (DictionaryEntry pair in args)
			pairs.Add(pair.Key + "=" + pair.Value);
		pairs.Sort(StringComparer.Ordinal);
		Console.WriteLine("PunchScale " + target.name + " " + string.Join(" ", pairs));
	}
}
