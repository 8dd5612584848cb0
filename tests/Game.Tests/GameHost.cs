using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>
	/// Starts the program as the host example does: the engine's folders in a temp folder, an
	/// object carrying GameMain, then Start. DataPathUtility resolves its folders once per
	/// process, so every start uses the same folder, emptied first unless keepData is set; any
	/// GameMain of an earlier test is destroyed. The save-data key and IV are test values.
	/// </summary>
	public static class GameHost
	{
		private static readonly string root = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

		public static GameObject Current { get; private set; }

		public static string Log { get; private set; }

		public static GameObject Start(bool keepData = false)
		{
			if (Current != null)
			{
				UnityEngine.Object.Destroy(Current);
			}
			if (!keepData && Directory.Exists(root))
			{
				Directory.Delete(root, true);
			}
			Application.persistentDataPath = Path.Combine(root, "files");
			Application.temporaryCachePath = Path.Combine(root, "cache");
			Directory.CreateDirectory(Application.persistentDataPath);
			Directory.CreateDirectory(Application.temporaryCachePath);
			Application.platform = RuntimePlatform.Android;
			// A start is a new process: no error flag is left from an earlier test.
			SystemError.IsSystemError = false;

			TextWriter console = Console.Out;
			StringWriter log = new StringWriter();
			Console.SetOut(log);
			try
			{
				Current = new GameObject("GameMain");
				Current.SetActive(false);
				GameMain game = Current.AddComponent<GameMain>();
				game.saveKey = "0123456789abcdef0123456789abcdef";
				game.saveIv = "fedcba9876543210fedcba9876543210";
				Current.SetActive(true);
				Current.SendMessage("Start");
			}
			finally
			{
				Console.SetOut(console);
			}
			Log = log.ToString();
			return Current;
		}
	}
}
