// The engine's part, done by hand: loads the scene, wakes its camera, then starts, updates and clicks
// each button named, in the order given.
using System;
using UnityEngine;

public class Program {
	public static void Main(string[] args)
	{
		if (args.Length == 0)
		{
			Console.WriteLine("usage: dotnet run --project example -- <scene> [score=N] [high=N] <button>...");
			return;
		}
		Application.loadedLevelName = args[0];
		GameObject mainCamera = new GameObject("Main Camera");
		mainCamera.AddComponent<Camera>();
		mainCamera.AddComponent<camera>();
		mainCamera.SendMessage("Awake");
		Console.WriteLine("Scene " + args[0] + ": " + Screen.orientation + ", aspect " + mainCamera.GetComponent<Camera>().aspect);
		for (int i = 1; i < args.Length; i++)
		{
			// score= and high= stand for the game's own scripts, which are not part of this code: they set
			// the score and save the high score.
			if (args[i].StartsWith("score="))
				Onmouse.score = int.Parse(args[i].Substring(6));
			else if (args[i].StartsWith("high="))
				PlayerPrefs.SetInt("high", int.Parse(args[i].Substring(5)));
			else
			{
				GameObject button = new GameObject(args[i]);
				button.AddComponent<Onmouse>();
				button.SendMessage("Start");
				button.SendMessage("Update");
				button.SendMessage("OnMouseDown");
			}
		}
	}
}
