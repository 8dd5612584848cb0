/*
 * Balloon styles as bytes: Normal 0, Fluffy 1, Emphasis 2.
 */
namespace Talreria.Common.O.Response
{
	public enum BalloonType : byte
	{
		Normal  	= 0x00,
		Fluffy		= 0x01,
		Emphasis	= 0x02,
	}
}
