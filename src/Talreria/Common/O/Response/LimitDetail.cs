/*
 * Four limit detail kinds: Name 0, Image 1, Info 2, Ability 3.
 */
namespace Talreria.Common.O.Response
{
	public enum LimitDetail
	{
	    Name,
	    Image,
	    Info,
	    Ability,
	}
}
