// Stand-in for the game engine's runtime statics: not the engine. Time, Screen and Application
// hold what the host sets; Debug writes to standard output; JsonUtility hands on to Newtonsoft.Json.
namespace UnityEngine
{
	public enum RuntimePlatform
	{
		Android,
	}

	public static class Application
	{
		public static string persistentDataPath { get; set; }

		public static string temporaryCachePath { get; set; }

		public static RuntimePlatform platform { get; set; }
	}

	public static class Time
	{
		public static float deltaTime { get; set; }

		public static float smoothDeltaTime { get; set; }
	}

	public static class Screen
	{
		public static int width { get; set; }

		public static int height { get; set; }
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}

	public static class JsonUtility
	{
		public static T FromJson<T>(string json)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
		}
	}
}
