using System;
using System.IO;
using UnityEngine;

// The host's part: what the engine does before the game's own code runs. It points the
// engine's folders at the folder named on the command line, creates the object that carries
// GameMain and sends it Start.
public static class Program
{
	public static int Main(string[] args)
	{
		if (args.Length != 1)
		{
			Console.Error.WriteLine("usage: mono Host.exe <data folder>");
			return 2;
		}
		string root = Path.GetFullPath(args[0]);
		Application.persistentDataPath = Path.Combine(root, "files");
		Application.temporaryCachePath = Path.Combine(root, "cache");
		Directory.CreateDirectory(Application.persistentDataPath);
		Directory.CreateDirectory(Application.temporaryCachePath);
		Application.platform = RuntimePlatform.Android;

		GameObject main = new GameObject("GameMain");
		main.AddComponent<GameMain>();
		main.SendMessage("Start");
		return 0;
	}
}
