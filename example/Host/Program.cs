using System;
using System.IO;
using UnityEngine;

// The host's part: what the engine does before the game's own code runs. It points the
// engine's folders at the folder named on the command line, gives GameMain the save-data key and
// IV from the environment (the scene settings), creates the object that carries GameMain and
// sends it Start.
public static class Program
{
	public static int Main(string[] args)
	{
		string key = Environment.GetEnvironmentVariable("GAME_SAVE_KEY");
		string iv = Environment.GetEnvironmentVariable("GAME_SAVE_IV");
		if (args.Length != 1 || key == null || iv == null)
		{
			Console.Error.WriteLine("usage: GAME_SAVE_KEY=<32 characters> GAME_SAVE_IV=<32 characters> mono Host.exe <data folder>");
			return 2;
		}
		string root = Path.GetFullPath(args[0]);
		Application.persistentDataPath = Path.Combine(root, "files");
		Application.temporaryCachePath = Path.Combine(root, "cache");
		Directory.CreateDirectory(Application.persistentDataPath);
		Directory.CreateDirectory(Application.temporaryCachePath);
		Application.platform = RuntimePlatform.Android;

		// As a scene loads: the object's settings are filled in before it wakes.
		GameObject main = new GameObject("GameMain");
		main.SetActive(false);
		GameMain game = main.AddComponent<GameMain>();
		game.saveKey = key;
		game.saveIv = iv;
		main.SetActive(true);
		main.SendMessage("Start");
		return 0;
	}
}
