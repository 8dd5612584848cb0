/**
 * @file WeaponoidVoiceResource.cs
 * @brief Weaponoidボイスリソースデータ
 * @date	2014/7/17
 */




/**  
 * @class WeaponoidVoiceResource
 * @brief Weaponoidボイスリソースデータクラス
 */
public class WeaponoidVoiceResource {
	/// <summary>
	/// Multiplier for MakeVoicePrefabID. Scene values 1..11 stay within the last two digits.
	/// </summary>
	const int VOICE_PREFAB_ID_BASE_DIGIT = 100;

	/**
	 * @enum VoiceID
	 * @brief ボイスの種類
	 */
	public enum VoiceID{
		/** 最初の会話 */							FirstGreeting	= 0,
		/** 触り反応(１～６共通) */					TouchReaction1,
		/** 触り反応(１～６共通) */					TouchReaction2,
		/** 触り反応(１～６共通) */					TouchReaction3,
		/// <summary>
		/// Values follow declaration order from FirstGreeting = 0, so TouchReaction4 is 4.
		/// Inserting a member renumbers every later voice.
		/// </summary>
		TouchReaction4,
		TouchReaction5,
		TouchReaction6,
		TouchReaction7,
		/** 装備時反応1 */							EquipedReaction1,
		/** 装備時反応2(まだ出てないはず) */			EquipedReaction2,
		/** クエスト出撃時(まだ出てないはず) */		QuestDeparture,
		/** クエストクリア時 */						QuestClear,
		/** チップ発動時 */							ActivateChip1,
		ActivateChip2,
		/** おもいで進化(レベルもMAX) */				MemorialLevelUp1,	
		/** おもいで進化(レベルはMAX) */			MemorialLevelUp2,
		MemorialLevelUp3,
		MemorialLevelUp4,
		/** 進化＆レベルMAX時 */					EvolutionAndLvMax,
		/** ウェポ掴み(未実装) */					GetPresent,
		/** 驚いた(Log無し) */						Shout,
		/** 喜ぶ(ウェポノイド一覧に出てる) */		Laughter,
		/** 驚いた&Log~のみ */						Surprised,
		/** 興味&Log~のみ*/						Interest,
		None			= -1,
	}

	/**
	 * @enum VoiceCategoryID
	 * @brief Prefab名IDのカテゴリ
	 */
	public enum VoiceCategoryID{
		/** Weaponoid */ Weaponoid	= 90001,
		/** NPC */		NPC		= 80000,
		/** None */		None	= -1,
	}

	public enum PlaySceneID{
		PlayScene01		= 1,
		PlayScene02		= 2,
		PlayScene03		= 3,
		PlayScene04		= 4,
		PlayScene05		= 5,
		PlayScene06		= 6,
		PlayScene07		= 7,
		PlayScene08		= 8,
		PlayScene09		= 9,
		PlayScene10		= 10,
		PlayScene11		= 11,
		None			= -1,
	}

	/**
	 * @brief ボイスPrefabIDの生成
	 */
	public static uint MakeVoicePrefabID( int _WeaponoidID, PlaySceneID _SceneID ) {
		// Weaponoid 123 with PlayScene05 gives 12305.
		uint voicePrefabID = (uint)( _WeaponoidID * VOICE_PREFAB_ID_BASE_DIGIT + (int)_SceneID );
		return voicePrefabID;
	}
}
