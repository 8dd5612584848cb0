/*
 * Carries a player's look and gear as public fields with no logic or validation: character type,
 * race, gender and weapon type; boolean equip flags, several of them paired with an integer assign
 * value; three integer accessory offsets; a float height scale; and colour and figure values as
 * ColorIndexer entries.
 */
using Definition;
using Parameter;
using Parameter.Player;
using UnityEngine;

public class PlayerConverterData
{
	public CharacterType CharacterType;

	public Race Race;

	public Gender Gender;

	public WeaponType WeaponType;

	public Definition.Item.TypeID CostumeItemType;

	/// <summary>
	/// Each flag and its assign value are separate fields, and nothing here keeps an assign value
	/// in step with its flag.
	/// </summary>
	public bool IsEquipWeapon;

	public int WeaponAssign;

	public bool IsEquipCostume;

	public int CostumeAssign;

	public bool IsCastCostume;

	public bool IsEquipBody;

	public int BodyAssign;

	public bool IsEquipArm;

	public int ArmAssign;

	public bool IsEquipLeg;

	public int LegAssign;

	public bool IsLayering;

	public int BasewearAssign;

	public int InnerwearAssign;

	public int PriorityInner;

	public int FaceAssign;

	public int FacepaintAssign;

	public bool IsEquipEye;

	public int HairAssign;

	public bool IsEquipAccessory;

	public int AccessoryAssign;

	/// <summary>
	/// Each axis gets one signed integer, and nothing here limits its range.
	/// </summary>
	public int AccessoryOffsetX;

	public int AccessoryOffsetY;

	public int AccessoryOffsetZ;

	public bool IsEquipMag;

	public int MagAssign;

	/// <summary>
	/// The field is a plain float, and this class sets no default, so a new instance starts at 0.
	/// </summary>
	public float HeightScale;

	public ColorIndexer ShellColor;

	public ColorIndexer CosColor;

	public ColorIndexer MainColor;

	public ColorIndexer SubColor1;

	public ColorIndexer SubColor2;

	public ColorIndexer SubColor3;

	public ColorIndexer EyeColor;

	public ColorIndexer HairColor;

	public ColorIndexer MagColor;

	public ColorIndexer FigureBody;

	public ColorIndexer FigureArm;

	public ColorIndexer FigureLeg;

	public ColorIndexer FigureBreasts;

	public ColorIndexer FigureFace;

	public ColorIndexer FigureFaceparts;

	public ColorIndexer FigureEye;

	public ColorIndexer FigureNose1;

	public ColorIndexer FigureNose2;

	public ColorIndexer FigureLip;

	public ColorIndexer FigureEar;

	public ColorIndexer FigureCastBody;

	public ColorIndexer FigureCastArm;

	public ColorIndexer FigureCastLeg;

	public ColorIndexer FigureCastBreasts;

	public global::Talreria.Common.O.Character.ColorChangeType ColorChangeType;

	/// <summary>
	/// It is stored as sbyte, so only values from -128 to 127 fit.
	/// </summary>
	public sbyte EyebrowRate;
}
