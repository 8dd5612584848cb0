/*
 * Unit tests for the core helpers that need no started game: the object-to-number conversions, the
 * static SystemError switch, the weighted draw box, the State and Sequence step runners, the eased
 * lerps, the weapon and art lookups in Utility and the effect-set table. SystemError keeps its
 * state in static settings, so its tests reset those settings before and after each case. The
 * other objects are built fresh in each test. Sequence reads UnityEngine.Time.deltaTime, which the
 * test sets directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Definition;
using MsgPack;
using Typedefine;
using Xunit;

namespace Game.Tests
{
	public class TypeConvTests
	{
		[Fact]
		public void NumbersOfAnyWidthReadAsTheModelsWidth()
		{
			// Each case boxes a value of one width and reads it as another. 4000000000 fits in
			// uint, whose top is 4294967295, and 65535 is exactly ushort's top.
			Assert.Equal(200, ((object)(byte)200).toInt());
			Assert.Equal(-5L, ((object)(sbyte)-5).toLong());
			Assert.Equal((byte)7, ((object)7L).toByte());
			Assert.Equal((ushort)65535, ((object)65535).toUShort());
			Assert.Equal(4000000000u, ((object)4000000000L).toUInt());
			Assert.Equal(ulong.MaxValue, ((object)ulong.MaxValue).toULong());
			Assert.Equal((short)-2, ((object)(short)-2).toShort());
			// -1 read as ulong is expected to wrap to ulong.MaxValue rather than throw.
			Assert.Equal(ulong.MaxValue, ((object)(-1L)).toULong());
		}
	}

	public class SystemErrorTests
	{
		/// <summary>
		/// Debug is turned on before ErrorOff because ErrorOff outside debug leaves the flag set,
		/// as the first test shows. Only then are the wanted settings applied and the callback and
		/// log cleared.
		/// </summary>
		private static void Reset(bool debug, bool force)
		{
			SystemError.SettingDebug = true;
			SystemError.ErrorOff();
			SystemError.SettingDebug = debug;
			SystemError.SettingForceError = force;
			SystemError.SettingCallbackDebugLog = null;
			SystemError.ErrorLog = null;
		}

		[Fact]
		public void AHardFailureIsRecordedOnceAndStaysOutsideDebug()
		{
			Reset(false, false);

			// A passing condition returns false and records nothing, while a failing one returns
			// true.
			Assert.False(SystemError.IsCheck(true, SystemErrorCode.UID.CODE_0001));
			Assert.False(SystemError.IsSystemError);
			Assert.True(SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0002, "first"));
			// The second failure still returns true, but the error code asserted next shows that
			// only the first failure is kept.
			Assert.True(SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0003, "second"));

			Assert.True(SystemError.IsSystemError);
			Assert.Equal(SystemErrorCode.UID.CODE_0002, SystemError.ErrorCode);
			SystemError.ErrorOff();
			Assert.True(SystemError.IsSystemError);
			// Resets again so that the static state doesn't carry into other tests.
			Reset(false, false);
		}

		[Fact]
		public void AnAcceptedFailureIsOnlyLoggedUnlessForced()
		{
			Reset(true, false);
			var logged = new List<string>();
			SystemError.SettingCallbackDebugLog = logged.Add;

			// The last argument accepts the failure: in debug it only hands the message to the log
			// callback and returns false.
			Assert.False(SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0010, "soft", true));
			Assert.False(SystemError.IsSystemError);
			Assert.Equal(new[] { "soft" }, logged);

			// Forcing turns the same accepted failure into a recorded error whose log starts with
			// the message.
			SystemError.SettingForceError = true;
			Assert.True(SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0011, "forced", true));
			Assert.True(SystemError.IsSystemError);
			Assert.Equal(SystemErrorCode.UID.CODE_0011, SystemError.ErrorCode);
			Assert.StartsWith("forced", SystemError.ErrorLog);
			Reset(false, false);
		}
	}

	public class TypedefineTests
	{
		[Fact]
		public void LotsDrawsByWeightAndRemovesTickets()
		{
			// Four equal weights drawn four times with removal give each index exactly once,
			// whatever the seed.
			var box = new lots(new uint[] { 1, 1, 1, 1 });
			var rand = new randomize(12345);
			var drawn = new List<int>();
			for (int i = 0; i < 4; i++)
			{
				drawn.Add(box.GetLots(rand, true));
			}
			drawn.Sort();
			Assert.Equal(new[] { 0, 1, 2, 3 }, drawn);

			// A zero weight is never drawn, so index 1 is the only possible result.
			Assert.Equal(1, new lots(new uint[] { 0, 5 }).GetLots(rand));
		}

		[Fact]
		public void PlainDrawsAfterRemovingOnlyReachTheTicketsLeft()
		{
			var box = new lots(new uint[] { 1, 1, 1, 1 });
			var rand = new randomize(99);
			int first = box.GetLots(rand, true);
			int second = box.GetLots(rand, true);

			var seen = new HashSet<int>();
			// With two tickets removed, 400 plain draws land only on the two that are left; the
			// seed fixes the outcome.
			for (int i = 0; i < 400; i++)
			{
				seen.Add(box.GetLots(rand));
			}

			Assert.Equal(2, seen.Count);
			Assert.DoesNotContain(first, seen);
			Assert.DoesNotContain(second, seen);
		}

		[Fact]
		public void StateRunsEndThenStartThenUpdate()
		{
			var calls = new List<string>();
			var state = new State(0);
			state.Add(() => calls.Add("start0"), () => calls.Add("update0"), () => calls.Add("end0"), (m, p) => calls.Add("msg0 " + m));
			state.Add(() => calls.Add("start1"), () => calls.Add("update1"), () => calls.Add("end1"), (m, p) => calls.Add("msg1 " + m));

			// The first Update starts state 0 and then updates it.
			state.Update();
			// Next only records the switch; the end and start callbacks run on the following
			// Update, in the order end0, start1, update1. Messages go to the current state only,
			// so msg0 never appears.
			state.Next(1);
			state.Update();
			state.MessageControl("hello", null);

			Assert.Equal(new[] { "start0", "update0", "end0", "start1", "update1", "msg1 hello" }, calls);
			Assert.Equal(1, state.Current());
		}

		[Fact]
		public void SequenceCountsTimeUntilTheNextStep()
		{
			// Two frames of 0.5 add up to 1.0.
			UnityEngine.Time.deltaTime = 0.5f;
			var sequence = new Sequence(0);
			sequence.Update();
			sequence.Update();
			Assert.Equal(1.0, sequence.Timer.time, 5);
			Assert.False(sequence.IsStart);

			// The switch happens in the next Update, which resets the timer to 0 without counting
			// that frame's 0.5 and marks the step as just started.
			sequence.Next(3);
			sequence.Update();
			Assert.Equal(3, sequence.Current);
			Assert.Equal(0.0, sequence.Timer.time);
			Assert.True(sequence.IsStart);
		}

		[Fact]
		public void AccelerateLerpEasesWithTheSquareOfTime()
		{
			// At t=1 of T=2, t/T=0.5 and 0.5²=0.25, so the result is 0+10·0.25=2.5. The
			// decelerating form gives 1−0.5²=0.75, so 7.5. At t=5, past T, the value clamps to the
			// end, 10.
			Assert.Equal(2.5, AcceleratorLerp.AccelerateLerp(0.0, 10.0, 1.0, 2.0), 6);
			Assert.Equal(7.5, AcceleratorLerp.DeaccelerateLerp(0.0, 10.0, 1.0, 2.0), 6);
			Assert.Equal(10.0, AcceleratorLerp.AccelerateLerp(0.0, 10.0, 5.0, 2.0), 6);
		}
	}

	public class DefinitionTests
	{
		[Fact]
		public void WeaponKindsConvertBothWays()
		{
			// Each listed kind must survive the trip to an item type and back; None maps to None
			// in both directions.
			foreach (WeaponType weapon in new[] { WeaponType.Min, WeaponType.Katana, WeaponType.DualBlade })
			{
				Assert.Equal(weapon, Utility.ConvertToWeaponType(Utility.ConvertToTypeID(weapon)));
			}
			Assert.Equal(Definition.Item.TypeID.WeaponKatana, Utility.ConvertToTypeID(WeaponType.Katana));
			Assert.Equal(Definition.Item.TypeID.None, Utility.ConvertToTypeID(WeaponType.None));
			Assert.Equal(WeaponType.None, Utility.ConvertToWeaponType(Definition.Item.TypeID.None));
		}

		[Fact]
		public void ArtsAndTechniquesMapToSlotsAndElements()
		{
			Assert.Equal(MagicAttribute.Light, Utility.GetTechniqueAttribute(SpAttackID.TEC_Resta));
			Assert.Equal(PhotonArtsIndexNo.PA01, Utility.GetPhotonArtsIndexNo(SpAttackID.PA_TwinDagger));
			Assert.Equal(TechniqueIndexNo.TE01, Utility.GetTechniqueIndexNo(SpAttackID.PA_Knuckle));
			// Potential levels by points: 0 and 29 give 1, 30 gives 2, 69 gives 3, 70 gives 4 and
			// 100 gives 5.
			Assert.Equal(new[] { 1, 1, 2, 3, 4, 5 }, new[] { 0, 29, 30, 69, 70, 100 }.Select(Utility.GetPetPotentialLevel));
		}

		[Fact]
		public void AttackInfoTellsItsKind()
		{
			var attack = new AttackInfo();
			attack.SetChipFunctionID(FunctionID.Normal);
			Assert.True(attack.IsNormalAttack());
			Assert.False(attack.IsPhotonArts());

			// Setting a photon art replaces the normal attack, so the two kinds exclude each
			// other.
			attack.SetPhotonArtsID(SpAttackID.PA_Sword1);
			Assert.True(attack.IsPhotonArts());
			Assert.False(attack.IsNormalAttack());
		}
	}

	public class EffectResourceAssignTableTests
	{
		[Fact]
		public void EffectSetsListTheEffectsToPreload()
		{
			// The Ex variant of the third sword art is expected to share the Sword_PA05 set.
			EffectResourceAssignTable.EffectSet set = EffectResourceAssignTable.GetEffectSet_PhotonArts(SpAttackID.PA_Sword3Ex);

			Assert.Equal(EffectResourceAssignTable.EffectSet.Sword_PA05, set);
			Assert.Contains(ParticleEffectResource.EffectID.Sword_PA05_Locus01, EffectResourceAssignTable.GetEffectID(set));
			Assert.Equal(EffectResourceAssignTable.EffectSet.JetBootsVernierRed, EffectResourceAssignTable.GetEffectSet_JetBootsVernier("eff_wp_jetb_com_red_lp01"));
			// A null vernier name falls back to the cyan set.
			Assert.Equal(EffectResourceAssignTable.EffectSet.JetBootsVernierCyan, EffectResourceAssignTable.GetEffectSet_JetBootsVernier(null));
			// The true case lists no sets, and the first set of the false case carries the appear
			// effect.
			Assert.Empty(EffectResourceAssignTable.GetEffectSet_Friend(true));
			Assert.Contains(ParticleEffectResource.EffectID.FriendAppear, EffectResourceAssignTable.GetEffectID(EffectResourceAssignTable.GetEffectSet_Friend(false)[0]));
		}

		[Fact]
		public void UnknownIdsGiveNoneAndNoList()
		{
			Assert.Equal(EffectResourceAssignTable.EffectSet.None, EffectResourceAssignTable.GetEffectSet_Technic(SpAttackID.Min));
			// The None set yields null, not an empty list.
			Assert.Null(EffectResourceAssignTable.GetEffectID(EffectResourceAssignTable.EffectSet.None));
		}
	}
}
