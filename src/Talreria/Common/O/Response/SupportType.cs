/*
 * Seven byte-backed support kinds numbered 0 to 6, with Strike first.
 */
namespace Talreria.Common.O.Response
{
	public enum SupportType : byte
	{
		Strike,
		FireArm,
		Technic,
		Skill,
		Defence,
		Reflexes,
		Mental,
	}
}
