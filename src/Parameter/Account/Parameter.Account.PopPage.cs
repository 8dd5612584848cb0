/*
 * One popup page, made of body, image and url strings.
 */
namespace Parameter.Account
{
	public class PopPage
	{
		public string body;

		public string image;

		public string url;
	}
}
