/*
 * Creates the costume spec (resource assignment, color indexer, effect and display flags) from
 * defaults, from a costume-specific record, or from a bare resource assignment.
 */
using System;

using Talreria.Common;
using Talreria.Common.O.Item;

namespace ItemSerializer.Costume
{
	public static class Spec
	{
		public static Parameter.Item.Costume.Spec InitializeParameter( int _variation )
		{
			Parameter.Item.Costume.Spec param = new Parameter.Item.Costume.Spec();

			int[] model = { 1, 10620 };

			// Only the upper bound is clamped. Any _variation of 2 or more selects the last entry;
			// for example, 5 becomes 1 and gives 10620.
			if ( _variation >= model.Length )
			{
				_variation = model.Length - 1;
			}

			param.ResourceAssign = (UInt16)model[_variation];

			param.Indexer.X = 0;
			param.Indexer.Y = 0;
			param.Indexer.Z = 0;

			param.effectID = 0;
			param.isColorChange = false;
			param.isHiddenAccessory = false;

			return param;
		}

		public static Parameter.Item.Costume.Spec SetupParameter( Talreria.Common.O.Item.CharaItemCommon common, Talreria.Common.O.Item.CostumeExParams param )
		{
			Parameter.Item.Costume.Spec spec = new Parameter.Item.Costume.Spec();

			spec.ResourceAssign = param.resourceassign;
			spec.Indexer.X = param.colorpx;
			spec.Indexer.Y = param.colorpy;
			// The Z slot holds the saturation value, while X and Y hold the color position.
			spec.Indexer.Z = param.colorsaturation;

			spec.effectID = param.effectid;
			// Both flags are true only for values above zero; 0 or a negative value gives false.
			spec.isColorChange = ( 0 >= param.colorchange ) ? false : true;
			spec.isHiddenAccessory = ( 0 >= param.offsetNode ) ? false : true;

			return spec;
		}

		public static Parameter.Item.Costume.Spec SetupParameter( long _itemNO, ushort _resoruceAssign )
		{
			Parameter.Item.Costume.Spec spec = new Parameter.Item.Costume.Spec();

			spec.ResourceAssign = _resoruceAssign;

			spec.Indexer.X = 0;
			spec.Indexer.Y = 0;
			spec.Indexer.Z = 0;

			return spec;
		}
	}
}
