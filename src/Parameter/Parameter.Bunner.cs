/*
 * Holds an image URL, a target URL and a sceneType byte; AccountInfo keeps lists of these.
 */
namespace Parameter
{
	public class Bunner
	{
		public string imageUrl;

		public string toUrl;

		public byte sceneType;
	}
}
