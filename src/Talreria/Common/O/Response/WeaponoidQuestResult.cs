/*
 * Maps one weaponoid's quest outcome to and from a string-keyed dictionary for MsgPack. Instances
 * appear as the elements of the q list in QuestResultResponse. The type has no header and no base
 * class: FromObject is a plain static factory, and ToObject is virtual so a subclass can extend
 * the output. FromObject copies each of the keys a through p that is present and non-null,
 * converting numbers through TypeConv, and ToObject writes all sixteen back under the same keys.
 */
using System.Collections.Generic;
using MsgPack;
using Talreria;

namespace Talreria.Common.O.Response
{
	public class WeaponoidQuestResult
	{
		public int weaponoidID;  // a Optional
		public long masterNoBeforeEvolution;  // b Optional
		/// <summary>
		/// The only reference-type field. It stays null when c is missing, and ToObject then writes
		/// a null value under c.
		/// </summary>
		public string iconBeforeEvolution;  // c Optional
		public int friendshipLevelBefore;  // d Optional
		public int friendshipLevelAfter;  // e Optional
		public int questReleaseLevelBefore;  // f Optional
		public int questReleaseLevelAfter;  // g Optional
		public int questReleaseExp;  // h Optional
		public int questReleaseMaxExp;  // i Optional
		public int addExp;  // j Optional
		public long presentMasterNo;  // k Optional
		public int presentNum;  // l Optional
		public byte isQuestStarted;  // m Optional
		public int nextQuestReleaseMaxExp;  // n Optional
		public int releaseStoryNo;  // o Optional
		public byte isGrindFriendshipMax;  // p Optional

		public WeaponoidQuestResult()
		{
		}

		/// <summary>
		/// A null pack returns a default instance. That is also the result for a list element that
		/// wasn't a dictionary, because the caller's as cast passes null in that case.
		/// </summary>
		public static WeaponoidQuestResult FromObject(IDictionary<string, object> pack)
		{
			var data = new WeaponoidQuestResult();
			if (pack == null) return data;

			var weaponoidIDKey = "a";
			// An absent or null key leaves the field at zero, so a zero can't be told apart from a
			// missing value.
			if (pack.ContainsKey(weaponoidIDKey) && pack[weaponoidIDKey] != null) data.weaponoidID = TypeConv.toInt(pack[weaponoidIDKey]);

			var masterNoBeforeEvolutionKey = "b";
			if (pack.ContainsKey(masterNoBeforeEvolutionKey) && pack[masterNoBeforeEvolutionKey] != null) data.masterNoBeforeEvolution = TypeConv.toLong(pack[masterNoBeforeEvolutionKey]);

			var iconBeforeEvolutionKey = "c";
			// This is a plain cast, so a non-string value under c throws InvalidCastException
			// instead of being converted.
			if (pack.ContainsKey(iconBeforeEvolutionKey) && pack[iconBeforeEvolutionKey] != null) data.iconBeforeEvolution = (string)(pack[iconBeforeEvolutionKey]);

			var friendshipLevelBeforeKey = "d";
			if (pack.ContainsKey(friendshipLevelBeforeKey) && pack[friendshipLevelBeforeKey] != null) data.friendshipLevelBefore = TypeConv.toInt(pack[friendshipLevelBeforeKey]);

			var friendshipLevelAfterKey = "e";
			if (pack.ContainsKey(friendshipLevelAfterKey) && pack[friendshipLevelAfterKey] != null) data.friendshipLevelAfter = TypeConv.toInt(pack[friendshipLevelAfterKey]);

			var questReleaseLevelBeforeKey = "f";
			if (pack.ContainsKey(questReleaseLevelBeforeKey) && pack[questReleaseLevelBeforeKey] != null) data.questReleaseLevelBefore = TypeConv.toInt(pack[questReleaseLevelBeforeKey]);

			var questReleaseLevelAfterKey = "g";
			if (pack.ContainsKey(questReleaseLevelAfterKey) && pack[questReleaseLevelAfterKey] != null) data.questReleaseLevelAfter = TypeConv.toInt(pack[questReleaseLevelAfterKey]);

			var questReleaseExpKey = "h";
			if (pack.ContainsKey(questReleaseExpKey) && pack[questReleaseExpKey] != null) data.questReleaseExp = TypeConv.toInt(pack[questReleaseExpKey]);

			var questReleaseMaxExpKey = "i";
			if (pack.ContainsKey(questReleaseMaxExpKey) && pack[questReleaseMaxExpKey] != null) data.questReleaseMaxExp = TypeConv.toInt(pack[questReleaseMaxExpKey]);

			var addExpKey = "j";
			if (pack.ContainsKey(addExpKey) && pack[addExpKey] != null) data.addExp = TypeConv.toInt(pack[addExpKey]);

			var presentMasterNoKey = "k";
			if (pack.ContainsKey(presentMasterNoKey) && pack[presentMasterNoKey] != null) data.presentMasterNo = TypeConv.toLong(pack[presentMasterNoKey]);

			var presentNumKey = "l";
			if (pack.ContainsKey(presentNumKey) && pack[presentNumKey] != null) data.presentNum = TypeConv.toInt(pack[presentNumKey]);

			var isQuestStartedKey = "m";
			// isQuestStarted and isGrindFriendshipMax are read with toByte, and ToObject writes
			// them back as bytes.
			if (pack.ContainsKey(isQuestStartedKey) && pack[isQuestStartedKey] != null) data.isQuestStarted = TypeConv.toByte(pack[isQuestStartedKey]);

			var nextQuestReleaseMaxExpKey = "n";
			if (pack.ContainsKey(nextQuestReleaseMaxExpKey) && pack[nextQuestReleaseMaxExpKey] != null) data.nextQuestReleaseMaxExp = TypeConv.toInt(pack[nextQuestReleaseMaxExpKey]);

			var releaseStoryNoKey = "o";
			if (pack.ContainsKey(releaseStoryNoKey) && pack[releaseStoryNoKey] != null) data.releaseStoryNo = TypeConv.toInt(pack[releaseStoryNoKey]);

			var isGrindFriendshipMaxKey = "p";
			if (pack.ContainsKey(isGrindFriendshipMaxKey) && pack[isGrindFriendshipMaxKey] != null) data.isGrindFriendshipMax = TypeConv.toByte(pack[isGrindFriendshipMaxKey]);

			return data;
		}


		/// <summary>
		/// Every key is written, zeros included, so the output always has sixteen entries. Reading
		/// it back with FromObject restores each field.
		/// </summary>
		public virtual IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			pack.Add("a", this.weaponoidID);
			pack.Add("b", this.masterNoBeforeEvolution);
			pack.Add("c", this.iconBeforeEvolution);
			pack.Add("d", this.friendshipLevelBefore);
			pack.Add("e", this.friendshipLevelAfter);
			pack.Add("f", this.questReleaseLevelBefore);
			pack.Add("g", this.questReleaseLevelAfter);
			pack.Add("h", this.questReleaseExp);
			pack.Add("i", this.questReleaseMaxExp);
			pack.Add("j", this.addExp);
			pack.Add("k", this.presentMasterNo);
			pack.Add("l", this.presentNum);
			pack.Add("m", this.isQuestStarted);
			pack.Add("n", this.nextQuestReleaseMaxExp);
			pack.Add("o", this.releaseStoryNo);
			pack.Add("p", this.isGrindFriendshipMax);
			return pack;
		}

	}
}
