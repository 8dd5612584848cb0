/*
 * Builds the spec parameter for a stackable item from a character item record. Spec.SetupParameter
 * first checks that the record has extra parameters. It then compares the item ID against a fixed
 * list, casts the untyped exparams to the params class for that ID and passes it to one builder
 * class. Each builder creates its own spec type, copies carryable, despcategory and usable into
 * Carryable, DisplayCategory and Usable, then copies the fields only its type has.
 * InitializeParameter returns a default spec without reading any record. All classes are static
 * and hold no fields, so they share no state and need no call order.
 */
namespace ItemSerializer.Stack
{
	public static class Spec
	{
		/// <summary>
		/// Returns a base spec with fixed defaults and no record input: Carryable 1,
		/// DisplayCategory 0, Usable 1.
		/// </summary>
		public static Parameter.Item.Stack.Spec InitializeParameter()
		{
			Parameter.Item.Stack.Spec stack = new Parameter.Item.Stack.Spec();
			
			stack.Carryable = 1;
			stack.DisplayCategory = 0;
			stack.Usable = 1;

			return stack;
		}
		
		/// <summary>
		/// Returns the spec for one stack item. The itemID argument, not the runtime type of
		/// exparams, picks the cast, so the two must agree for the explicit cast to succeed.
		/// dynamicCount is read only when exparams is null.
		/// </summary>
		public static Parameter.Item.Stack.Spec SetupParameter(Talreria.Common.O.Item.CharaItemCommon common, Definition.Item.ItemID itemID, int dynamicCount)
		{
			// This default object survives only in the no-exparams path; every branch below
			// replaces it with the builder's result.
			Parameter.Item.Stack.Spec stack = new Parameter.Item.Stack.Spec();

			// Every typed builder needs exparams, so a record without them is reported under
			// CODE_0423 before any item ID is examined.
			if (common.exparams == null)
			{
				//---------- DynamicCount 補正 ----------//
				if (SystemError.IsCheck(
					false,
					SystemErrorCode.UID.CODE_0423, "ItemNO[" + common.itemno + "]:Non stack item exparams.", true))
				{
					// Null is returned only when IsCheck returns true for the false condition;
					// when it returns false, execution continues to the fallback spec.
					return null;
				}

				// Fallback spec: only Carryable is set, from the caller's dynamicCount;
				// DisplayCategory and Usable keep whatever values a new Spec object starts with.
				stack.Carryable = dynamicCount;

				return stack;
			}
			
			// The item ID is compared branch by branch, and each branch casts exparams to the one
			// params class its builder accepts. For example, ItemID.StackBoost casts to
			// StackBoostExParams and returns a SpecStackBoost holding the boost values.
			if (itemID == Definition.Item.ItemID.StackRecovery)
			{
				Talreria.Common.O.Item.StackHealExParams info = (Talreria.Common.O.Item.StackHealExParams)common.exparams;
				
				stack = StackHeal.SetupParameter(info);
			}
			else if (itemID == Definition.Item.ItemID.StackBoost)
			{
				Talreria.Common.O.Item.StackBoostExParams info = (Talreria.Common.O.Item.StackBoostExParams)common.exparams;
				
				stack = StackBoost.SetupParameter(info);
			}
			else if (itemID == Definition.Item.ItemID.StackToolMobile || itemID == Definition.Item.ItemID.StackTool)
			{
				Talreria.Common.O.Item.StackToolExParams info = (Talreria.Common.O.Item.StackToolExParams)common.exparams;
				
				stack = StackTool.SetupParameter(info);
			}
			else if (itemID == Definition.Item.ItemID.StackMagPB)
			{
				// The six Mag item IDs (PB, AA, TA, HT, CL, FD) each have their own params class
				// and builder, even where the copied fields match.
				Talreria.Common.O.Item.StackMagPBExParams info = (Talreria.Common.O.Item.StackMagPBExParams)common.exparams;
				
				stack = StackMagPB.SetupParameter(info);
			}
			else if (itemID == Definition.Item.ItemID.StackMagAA)
			{
				Talreria.Common.O.Item.StackMagAAExParams info = (Talreria.Common.O.Item.StackMagAAExParams)common.exparams;
				
				stack = StackMagAA.SetupParameter(info);
			}
			else if (itemID == Definition.Item.ItemID.StackMagTA)
			{
				Talreria.Common.O.Item.StackMagTAExParams info = (Talreria.Common.O.Item.StackMagTAExParams)common.exparams;
				
				stack = StackMagTA.SetupParameter(info);
			}
			else if (itemID == Definition.Item.ItemID.StackMagHT)
			{
				Talreria.Common.O.Item.StackMagHTExParams info = (Talreria.Common.O.Item.StackMagHTExParams)common.exparams;
				
				stack = StackMagHT.SetupParameter(info);
			}
			else if (itemID == Definition.Item.ItemID.StackMagCL)
			{
				Talreria.Common.O.Item.StackMagCLExParams info = (Talreria.Common.O.Item.StackMagCLExParams)common.exparams;
				
				stack = StackMagCL.SetupParameter(info);
			}
			else if (itemID == Definition.Item.ItemID.StackMagFD)
			{
				Talreria.Common.O.Item.StackMagFDExParams info = (Talreria.Common.O.Item.StackMagFDExParams)common.exparams;
				
				stack = StackMagFD.SetupParameter(info);
			}
			else if (itemID == Definition.Item.ItemID.StackTicket)
			{
				Talreria.Common.O.Item.StackPaidTicketExParams info = (Talreria.Common.O.Item.StackPaidTicketExParams)common.exparams;
				
				stack = StackPaidTicket.SetupParameter(info);
			}
			else if (itemID == Definition.Item.ItemID.StackPass)
			{
				Talreria.Common.O.Item.StackPaidPassExParams info = (Talreria.Common.O.Item.StackPaidPassExParams)common.exparams;
				
				stack = StackPaidPass.SetupParameter(info);
			}

			else if (itemID == Definition.Item.ItemID.StackAddMagSupport)
			{
				// StackAddMagSupport has no dedicated builder: it is read as common params and
				// yields a SpecStackOther, the same result as the final else branch.
				Talreria.Common.O.Item.StackCommonExParams info = (Talreria.Common.O.Item.StackCommonExParams)common.exparams;

				stack = StackOther.SetupParameter(info);
			}

			else if (itemID == Definition.Item.ItemID.StackRoomGoods)
			{
				Talreria.Common.O.Item.StackRoomGoodsExParams info = (Talreria.Common.O.Item.StackRoomGoodsExParams)common.exparams;
				stack = StackRoomGoods.SetupParameter(info);
			}
			else if(itemID == Definition.Item.ItemID.StackMusicDisc)
			{
				Talreria.Common.O.Item.StackMusicDiscExParams info = (Talreria.Common.O.Item.StackMusicDiscExParams)common.exparams;
				stack = StackMusicDisc.SetupParameter(info);
			}
			else if(itemID == Definition.Item.ItemID.PetCandy)
			{
				// PetCandy uses PetCandyParams instead of a Stack*ExParams class but still returns
				// a stack spec through StackCandy.
				Talreria.Common.O.Item.PetCandyParams info = (Talreria.Common.O.Item.PetCandyParams)common.exparams;
				stack = StackCandy.SetupParameter(info);
			}
			else
			{
				//---------- 未対応 ----------//
				Talreria.Common.O.Item.StackCommonExParams info = (Talreria.Common.O.Item.StackCommonExParams)common.exparams;

				// Any item ID not listed above is read as StackCommonExParams and produces a
				// SpecStackOther holding only the three shared fields.
				stack = StackOther.SetupParameter(info);
			}

			// The result is typed as the base Spec, so callers must test or cast it to reach
			// type-specific fields.
			return stack;
		}
	}

	/// <summary>
	/// Builds the recovery-item spec: the shared fields plus the skill index, a fixed and a ratio
	/// heal amount, and the four is*heal flags, all copied unchanged.
	/// </summary>
	public static class StackHeal
	{
		public static Parameter.Item.Stack.SpecStackHeal SetupParameter(Talreria.Common.O.Item.StackHealExParams _ex)
		{
			Parameter.Item.Stack.SpecStackHeal typed = new Parameter.Item.Stack.SpecStackHeal();

			// When called from Spec.SetupParameter, _ex is never null, because the null-exparams
			// case returns earlier; a direct call with null fails on this first field read.
			typed.Carryable          = _ex.carryable;
			typed.DisplayCategory    = _ex.despcategory;
			typed.Usable             = _ex.usable;
			typed.skillindex         = _ex.skillindex;
			typed.healvaluefix       = _ex.healvaluefix;
			typed.healvalueratio     = _ex.healvalueratio;
			typed.ishpheal           = _ex.ishpheal;
			typed.isppheal           = _ex.isppheal;
			typed.isabnormalheal     = _ex.isabnormalheal;
			typed.isdriveheal        = _ex.isdriveheal;
			
			return typed;
		}
	}

	/// <summary>
	/// Builds the boost-item spec. It copies nine paired fix and ratio values, four up-rate values,
	/// the duplicate control type and level, and the effect time in minutes. Nothing is combined,
	/// clamped or validated here.
	/// </summary>
	public static class StackBoost
	{
		public static Parameter.Item.Stack.SpecStackBoost SetupParameter(Talreria.Common.O.Item.StackBoostExParams _ex)
		{
			Parameter.Item.Stack.SpecStackBoost typed = new Parameter.Item.Stack.SpecStackBoost();

			typed.Carryable               = _ex.carryable;
			typed.DisplayCategory         = _ex.despcategory;
			typed.Usable                  = _ex.usable;
			typed.strikeboostfix          = _ex.strikeboostfix;
			typed.strikeboostratio        = _ex.strikeboostratio;
			typed.firearmboostfix         = _ex.firearmboostfix;
			typed.firearmboostratio       = _ex.firearmboostratio;
			typed.technicboostfix         = _ex.technicboostfix;
			typed.technicboostratio       = _ex.technicboostratio;
			typed.skillboostfix           = _ex.skillboostfix;
			typed.skillboostratio         = _ex.skillboostratio;
			typed.defenceboostfix         = _ex.defenceboostfix;
			typed.defenceboostratio       = _ex.defenceboostratio;
			typed.reflexesboostfix        = _ex.reflexesboostfix;
			typed.reflexesboostratio      = _ex.reflexesboostratio;
			typed.mentalboostfix          = _ex.mentalboostfix;
			typed.mentalboostratio        = _ex.mentalboostratio;
			typed.hpboostfix              = _ex.hpboostfix;
			typed.hpboostratio            = _ex.hpboostratio;
			typed.ppboostfix              = _ex.ppboostfix;
			typed.ppboostratio            = _ex.ppboostratio;
			typed.criticaluprate          = _ex.criticaluprate;
			typed.expuprate               = _ex.expuprate;
			typed.raredropuprate          = _ex.raredropuprate;
			typed.mesetauprate            = _ex.mesetauprate;
			typed.duplicatecontroltype    = _ex.duplicatecontroltype;
			typed.duplicatecontrollevel   = _ex.duplicatecontrollevel;
			typed.effecttimeminute        = _ex.effecttimeminute;
			
			return typed;
		}
	}
	
	/// <summary>
	/// Builds the tool spec from the three shared fields only; both tool item IDs reach this
	/// builder.
	/// </summary>
	public static class StackTool
	{
		public static Parameter.Item.Stack.SpecStackTool SetupParameter(Talreria.Common.O.Item.StackToolExParams _ex)
		{
			Parameter.Item.Stack.SpecStackTool typed = new Parameter.Item.Stack.SpecStackTool();
			
			typed.Carryable          = _ex.carryable;
			typed.DisplayCategory    = _ex.despcategory;
			typed.Usable             = _ex.usable;
			
			return typed;
		}
	}

	/// <summary>
	/// Copies pbtype and pbindex on top of the shared fields.
	/// </summary>
	public static class StackMagPB
	{
		public static Parameter.Item.Stack.SpecStackMagPB SetupParameter(Talreria.Common.O.Item.StackMagPBExParams _ex)
		{
			Parameter.Item.Stack.SpecStackMagPB typed = new Parameter.Item.Stack.SpecStackMagPB();
			
			typed.Carryable          = _ex.carryable;
			typed.DisplayCategory    = _ex.despcategory;
			typed.Usable             = _ex.usable;
			typed.pbtype             = _ex.pbtype;
			typed.pbindex            = _ex.pbindex;
			
			return typed;
		}
	}

	/// <summary>
	/// Copies the auto-attack category and index on top of the shared fields.
	/// </summary>
	public static class StackMagAA
	{
		public static Parameter.Item.Stack.SpecStackMagAA SetupParameter(Talreria.Common.O.Item.StackMagAAExParams _ex)
		{
			Parameter.Item.Stack.SpecStackMagAA typed = new Parameter.Item.Stack.SpecStackMagAA();
			
			typed.Carryable          = _ex.carryable;
			typed.DisplayCategory    = _ex.despcategory;
			typed.Usable             = _ex.usable;
			typed.autoattackcategory = _ex.autoattackcategory;
			typed.autoattackindex    = _ex.autoattackindex;
			
			return typed;
		}
	}

	/// <summary>
	/// Copies the trigger-attack action, level and condition on top of the shared fields.
	/// </summary>
	public static class StackMagTA
	{
		public static Parameter.Item.Stack.SpecStackMagTA SetupParameter(Talreria.Common.O.Item.StackMagTAExParams _ex)
		{
			Parameter.Item.Stack.SpecStackMagTA typed = new Parameter.Item.Stack.SpecStackMagTA();
			
			typed.Carryable          = _ex.carryable;
			typed.DisplayCategory    = _ex.despcategory;
			typed.Usable             = _ex.usable;
			typed.triggerattackaction    = _ex.triggerattackaction;
			typed.triggerattacklevel     = _ex.triggerattacklevel;
			typed.triggerattackcondition = _ex.triggerattackcondition;
			
			return typed;
		}
	}

	/// <summary>
	/// StackMagHT, StackMagCL and StackMagFD copy the same two extra fields, skillindex and
	/// magindex, into three distinct spec types, so the item ID still decides which type the caller
	/// receives.
	/// </summary>
	public static class StackMagHT
	{
		public static Parameter.Item.Stack.SpecStackMagHT SetupParameter(Talreria.Common.O.Item.StackMagHTExParams _ex)
		{
			Parameter.Item.Stack.SpecStackMagHT typed = new Parameter.Item.Stack.SpecStackMagHT();
			
			typed.Carryable          = _ex.carryable;
			typed.DisplayCategory    = _ex.despcategory;
			typed.Usable             = _ex.usable;
			typed.skillindex         = _ex.skillindex;
			typed.magindex           = _ex.magindex;
			
			return typed;
		}
	}

	public static class StackMagCL
	{
		public static Parameter.Item.Stack.SpecStackMagCL SetupParameter(Talreria.Common.O.Item.StackMagCLExParams _ex)
		{
			Parameter.Item.Stack.SpecStackMagCL typed = new Parameter.Item.Stack.SpecStackMagCL();
			
			typed.Carryable          = _ex.carryable;
			typed.DisplayCategory    = _ex.despcategory;
			typed.Usable             = _ex.usable;
			typed.skillindex         = _ex.skillindex;
			typed.magindex           = _ex.magindex;
			
			return typed;
		}
	}

	public static class StackMagFD
	{
		public static Parameter.Item.Stack.SpecStackMagFD SetupParameter(Talreria.Common.O.Item.StackMagFDExParams _ex)
		{
			Parameter.Item.Stack.SpecStackMagFD typed = new Parameter.Item.Stack.SpecStackMagFD();
			
			typed.Carryable          = _ex.carryable;
			typed.DisplayCategory    = _ex.despcategory;
			typed.Usable             = _ex.usable;
			typed.skillindex         = _ex.skillindex;
			typed.magindex           = _ex.magindex;
			
			return typed;
		}
	}

	/// <summary>
	/// StackPaidTicket and StackPaidPass copy the same paidfunction, effectdays and effectvalue
	/// fields and differ only in their params and spec types.
	/// </summary>
	public static class StackPaidTicket
	{
		public static Parameter.Item.Stack.SpecStackPaidTicket SetupParameter(Talreria.Common.O.Item.StackPaidTicketExParams _ex)
		{
			Parameter.Item.Stack.SpecStackPaidTicket typed = new Parameter.Item.Stack.SpecStackPaidTicket();
			
			typed.Carryable          = _ex.carryable;
			typed.DisplayCategory    = _ex.despcategory;
			typed.Usable             = _ex.usable;
			typed.paidfunction       = _ex.paidfunction;
			typed.effectdays         = _ex.effectdays;
			typed.effectvalue        = _ex.effectvalue;
			
			return typed;
		}
	}

	public static class StackPaidPass
	{
		public static Parameter.Item.Stack.SpecStackPaidPass SetupParameter(Talreria.Common.O.Item.StackPaidPassExParams _ex)
		{
			Parameter.Item.Stack.SpecStackPaidPass typed = new Parameter.Item.Stack.SpecStackPaidPass();
			
			typed.Carryable          = _ex.carryable;
			typed.DisplayCategory    = _ex.despcategory;
			typed.Usable             = _ex.usable;
			typed.paidfunction       = _ex.paidfunction;
			typed.effectdays         = _ex.effectdays;
			typed.effectvalue        = _ex.effectvalue;
			
			return typed;
		}
	}

	/// <summary>
	/// Copies only the three shared fields into its own spec type.
	/// </summary>
	public static class StackAddMagDevice
	{
		public static Parameter.Item.Stack.SpecStackAddMagDevice SetupParameter(Talreria.Common.O.Item.StackAddMagDeviceExParams _ex)
		{
			Parameter.Item.Stack.SpecStackAddMagDevice typed = new Parameter.Item.Stack.SpecStackAddMagDevice();
			
			typed.Carryable          = _ex.carryable;
			typed.DisplayCategory    = _ex.despcategory;
			typed.Usable             = _ex.usable;
			
			return typed;
		}
	}
	/// <summary>
	/// Copies the shared fields plus the X and Y grid sizes, unchanged.
	/// </summary>
	public static class StackRoomGoods
	{
		public static Parameter.Item.Stack.SpecStackRoomGoods SetupParameter(Talreria.Common.O.Item.StackRoomGoodsExParams _ex)
		{
			Parameter.Item.Stack.SpecStackRoomGoods typed = new Parameter.Item.Stack.SpecStackRoomGoods();
			typed.Carryable          = _ex.carryable;
			typed.DisplayCategory    = _ex.despcategory;
			typed.Usable             = _ex.usable;
			typed.gridsizeX          = _ex.gridsizeX;
			typed.gridsizeY          = _ex.gridsizeY;
			return typed;
		}
	}

	/// <summary>
	/// Copies the shared fields plus the trust value, read from jasracTrust into JASRACTrust.
	/// </summary>
	public static class StackMusicDisc
	{
		public static Parameter.Item.Stack.SpecStackMusicDisc SetupParameter(Talreria.Common.O.Item.StackMusicDiscExParams _ex)
		{
			Parameter.Item.Stack.SpecStackMusicDisc typed = new Parameter.Item.Stack.SpecStackMusicDisc();
			typed.Carryable          = _ex.carryable;
			typed.DisplayCategory    = _ex.despcategory;
			typed.Usable             = _ex.usable;
			typed.JASRACTrust = _ex.jasracTrust;
			return typed;
		}
	}

	/// <summary>
	/// Shared fallback builder, reached for StackAddMagSupport and for every item ID that the chain
	/// in Spec.SetupParameter does not list.
	/// </summary>
	public static class StackOther
	{
		public static Parameter.Item.Stack.SpecStackOther SetupParameter(Talreria.Common.O.Item.StackCommonExParams _ex)
		{
			Parameter.Item.Stack.SpecStackOther typed = new Parameter.Item.Stack.SpecStackOther();
			
			typed.Carryable          = _ex.carryable;
			typed.DisplayCategory    = _ex.despcategory;
			typed.Usable             = _ex.usable;
			
			return typed;
		}
	}
	
	/// <summary>
	/// Builds the candy spec from PetCandyParams. Beside the shared fields it copies height, width,
	/// compression level and destination, fixed element, model ID and standard level, renaming each
	/// to the spec's capitalised property.
	/// </summary>
	public static class StackCandy
	{
		public static Parameter.Item.Stack.SpecStackCandy SetupParameter(Talreria.Common.O.Item.PetCandyParams _ex)
		{
			Parameter.Item.Stack.SpecStackCandy typed = new Parameter.Item.Stack.SpecStackCandy();
			typed.Carryable = _ex.carryable;
			typed.DisplayCategory = _ex.despcategory;
			typed.Usable = _ex.usable;
			typed.Height = _ex.height;
			typed.Width = _ex.width;
			typed.CompressLv = _ex.compressLv;
			typed.FixedElement = _ex.fixedElement;
			typed.ModelID = _ex.modelID;
			typed.CompressDest = _ex.compressDest;
			typed.StandardLv = _ex.standardLv;
			return typed;
		}
	}
}
