/*
 * Declares serializable quest data. Area groups a list of Summary entries with area status and
 * bounty values, and derives from AreaNO a series number and whether the area counts as hard.
 * Information bundles one Summary with its BossIncident, DropItemIncident, per-grid Grid list and
 * MovieInformation. RaidBoss keeps raid boss values together with a log of RaidBossAttackLog
 * entries, while RaidBossSummary holds a raid's summary and two lists of RewardItemSummary. Apart
 * from the derived Area properties and a few constructors, the types are plain field holders.
 */
using System.Collections.Generic;
using System;
using Definition;
using Parameter.Item;

namespace Parameter.Quest
{
  /// <summary>
  /// itemCommon has no initializer, so it is null until assigned; Icon starts empty rather than
  /// null.
  /// </summary>
  [Serializable]
  public class BonusItems
  {
    public int resultBonusNo;    // No
    public ulong BonusItemMasterNo;    // ボーナスアイテム マスターNo
    public bool IsAcquired;    // 新規かどうか
    public uint BonusItemMedalNum;    // メダル枚数
    public string Icon = "";    // アイコン
    public byte Rarity;    // レア度
    public CommonData itemCommon;
  }


  [Serializable]
  public class RaidBoss
  {
    public int QuestNo;    // クエスト番号
    public DateTime EncountDateTime;
    public int EncountCharaNo;
    public string EncountCharaName;
    public int EnemyLevel;    // エネミーレベル
    public int EnemyTriggerNum;    // エネミー識別子
    public long MaxHp;    // Hp
    public long CurrentHp;    // 現在Hp
    public uint BattleTimeLimit;    // 討伐制限時間
    public long RepulseThreshold;    // 撤退可能ライン
    public uint ReliefRequestMax;    // 救援要請可能回数
    public float RankSExpMagnification;
    public float RankAExpMagnification;
    public float RankBExpMagnification;
    public float OutOfRankExpMagnification;
    public List<RaidBossAttackLog> RaidBossAttackLog;
    /// <summary>HP倍率</summary>
    public int HPMultiple;

    public RaidBoss()
    {
      // Creating the log here lets a new RaidBoss take entries right away without a null check;
      // every other field keeps its default until set.
      RaidBossAttackLog = new List<RaidBossAttackLog>();
    }
  }



  [Serializable]
  public class RaidBossAttackLog
  {
    public string Charaname;
    public DateTime EncountTime;
    public HighestResultRank ResultRank;
    public long damageToRaidBoss;
    /// <summary>
    /// The class declares no parameterless constructor, so each entry is built with all four values
    /// at once.
    /// </summary>
    public RaidBossAttackLog(string _Charaname, DateTime _EncountTime, HighestResultRank _resultRank, long _damageToRaidBoss)
    {
      Charaname = _Charaname;
      EncountTime = _EncountTime;
      ResultRank = _resultRank;
      damageToRaidBoss = _damageToRaidBoss;
    }
  }

  /// <summary>
  /// Reference fields such as Stage, RaidQeustSummary, ResultRankThreshold, PickupItemCommon and
  /// both event battle lists have no initializer and start null; PickupItemIcon is the one string
  /// that starts empty.
  /// </summary>
  [Serializable]
  public class Summary
  {
    public uint QuestNO;              // クエストNo
    public uint AreaNO;               // エリアNo NewStoryはシリーズNo
    public string Stage;              // ステージ名
    public uint EnemyLevel;           // エネミーレベル
    public uint BossLevel;            // 全エリアボスレベル
    public SummaryStatus Status;      // ステータス
    public uint ConsumeDriveValue;    // ドライブ消費量
    public byte Caution;              // 注意事項
    public uint NeedLevel;            // 解放条件(レベル)
    public uint MedalTotal;           // 獲得メダル総数
    public uint CompleteMedalMax;     // 全クリメダルMax
    public HighestResultRank HighestResultRank;
    public int SubjugationTargetEnemyId;            // 撃滅エネミーID
    public bool IsSubjugationTargetSecrecy;         // 撃滅対象が秘匿か
    public bool IsEffectiveAttrFire;    // 効果属性有(炎)
    public bool IsEffectiveAttrIce;    // 効果属性有(氷)
    public bool IsEffectiveAttrThunder;    // 効果属性有(雷)
    public bool IsEffectiveAttrWind;    // 効果属性有(風)
    public bool IsEffectiveAttrLight;    // 効果属性有(光)
    public bool IsEffectiveAttrDark;    // 効果属性有(闇)
    public bool IsEffectiveAttrSecrecy;    // 効果属性有(秘匿)
    public RaidBossSummary RaidQeustSummary;
    public byte[] ResultRankThreshold;
    public ArksClass ClassLimit;    // クラス制限
    public ArksClass ClassLimit2;    // サブ制限(ハンターオンリー)
    public Int64 PickupItemMasterNo;    // ピックアップアイテムNo
    public string PickupItemIcon = "";    // ピックアップアイテムアイコンパス
    public byte PickupItemRarity;    // レア度(色変更に使用
    public CommonData PickupItemCommon;
    /// <summary>ストーリーイベント限定か</summary>
    public byte isStoryEventOnly;
    /// <summary>
    /// Both clear-option values start at -1 rather than 0, while selectEventCharaIdx starts at 0.
    /// </summary>
    public int BattleClearOptionType = -1;        // 挑戦クリア条件種類
    public int BattleClearOptionParameter = -1;        // 挑戦クリア条件パラメータ
    /// <summary> クエスト受領状態 . </summary>
    public QuestReceiveState receiveState;
    /// <summary> ロビー用の編成リスト . </summary>
    public List<uint> eventBattleCharaList;
    /// <summary> 編成キャラクター情報リスト . </summary>
    public List<EventBattleCharaInfo> eventBattleCharaInfo;
    /// <summary> 選択キャラクターインデックス . </summary>
    public int selectEventCharaIdx = 0;
  }

  /// <summary>
  /// The parameterless constructor leaves every field at its default, including a null Icon; the
  /// six-argument constructor copies each argument into its matching field.
  /// </summary>
  public class RewardItemSummary
  {
    public Int64 MasterNo;
    public uint SubjugationPointThreathold;
    public uint Probability;
    public int GiveNumber;
    public string Icon;
    public Byte IsDropRateUp;
    public RewardItemSummary()
    {
    }
    public RewardItemSummary(Int64 masterNo, uint subjugationPointThreathold, uint probability, int giveNumber, string icon, Byte isDropRateUp)
    {
      MasterNo = masterNo;
      SubjugationPointThreathold = subjugationPointThreathold;
      Probability = probability;
      GiveNumber = giveNumber;
      Icon = icon;
      IsDropRateUp = isDropRateUp;
    }
  }

  /// <summary>
  /// Each S, A and B clear-time threshold has its own coefficient field. Both reward lists have no
  /// initializer and are null until assigned, and EncountDateTime defaults to DateTime.MinValue.
  /// </summary>
  [Serializable]
  public class RaidBossSummary
  {
    public int ReceivedCount;
    public uint EncountCharaNo;
    public string EncountCharaName;
    public DateTime EncountDateTime;
    public int ElapsedTime;
    public int ClearTimeThresholdS;
    public int ClearTimeThresholdSCoefficient;
    public int ClearTimeThresholdA;
    public int ClearTimeThresholdACoefficient;
    public int ClearTimeThresholdB;
    public int ClearTimeThresholdBCoefficient;
    public int PlayerAttackNum;
    public long RaidBossMaxHp;
    public long RaidBossCurrentHp;
    public int EnemyId;
    public int EnemyLevel;
    public int EnemyTriggerNum;
    public uint SubjugationPoint;
    public long DamageToRaidBoss;
    public uint ReliefRequestMax;
    public List<RewardItemSummary> rareRewardItems;
    public List<RewardItemSummary> otherRewardItems;
  }

  /// <summary>
  /// QuestList and BonusItems start null, and the empty constructor leaves every field at its
  /// default. AreaNO carries two pieces of information in its digits: isHard checks its last digit,
  /// and seriesNo clears it.
  /// </summary>
  [Serializable]
  public class Area
  {
    public uint AreaNO;                           // Ａｒｅａｎｏ
    public string AreaName;                       // エリア表示名
    public AreaCategory Category;                 // エリアカテゴリ 未設定なら初期エリアか
    public List<Summary> QuestList;               // クエスト一覧
    public long EventNo;                          // イベントNo
    public AreaStatus Status;                     // エリア状態
    public byte Attribute;                        // エリア属性
    public AreaAttributeOpenPattern AttributeOpen;// エリアオープン条件
    public int Difficulty;                        // アルテミス難易度
    public int QuestNum;                          // 全体クエスト数
    public int LockedQuestNum;                    // 閉鎖状態クエスト数
    public PeriodBonusType PeriodBonusType;       // バウンティ種別
    public float PeriodBonusApplyValue;           // バウンティ値
    public int PeriodBonusTerm;                   // バウンティ終了までの時間
    public List<BonusItems> BonusItems;           // ボーナスアイテム
    public uint IncidentBossEnemyId;              // 討伐対象エネミーID
    public uint MedalTotal;                       // 獲得済みメダル枚数
    public uint CompleteMedalNum;                 // 全クリメダル入手数
    public DateTime EndEncountTime;               // 期間終了時間

    /// <summary> エリアが強化エリアか . </summary>
    public bool isOpenHard;

    /// <summary> クエスト解放クエスト番号 . </summary>
    public int releaseQuestNo;

    /// <summary> クエスト解放クエスト番号が設定されていて、かつクリアしているか . </summary>
    public bool isReleaseQuestNoCleared;

    /// <summary> エクストラストーリーアイテムストーリー番号 . </summary>
    public int weaponoidStoryNo;

    /// <summary> エリアカテゴリ. </summary>
    public int areaCategory;

    public Area()
    {
    }
    // クエストエリアのタイトルで取得した時間をエリア毎にセットしこのセットした時間からのバウンティ終了までの時間を計算するようにする
    public Int64 GetAreaTicks { get; set; }

    /// <summary>
    /// 地域が強化済みであるか
    /// </summary>
    public bool isHard
    {
      // True only when AreaNO ends in 1 and Category is NewStory. For example, AreaNO 31 in
      // NewStory gives true; 30 or 32 give false, and so does 31 in any other category.
      get { return (this.AreaNO % 10 == 1) && (this.Category == AreaCategory.NewStory); }
    }

    /// <summary>
    /// シリーズNo
    /// </summary>
    public uint seriesNo
    {
      get
      {
        // Clears the last decimal digit of AreaNO. For example, 31 gives 30 and 30 gives 30, so
        // AreaNO 30 and 31 share series 30. Because AreaNO % 10 never exceeds AreaNO, the uint
        // subtraction cannot underflow.
        return AreaNO - (AreaNO % 10);
      }
    }

  }  // エリア構造体

  /// <summary>
  /// クエストの戦域発生イベント情報
  /// </summary>
  [Serializable]
  public class BossIncident
  {
    public bool IsGenerate;    // 生成可能
    public int GenerateRow;    // 対応するBossIncidentのインデックス

    /// <summary>
    /// The five enemy slots are ID/count pairs numbered 1 to 5. Exp and Meseta are unsigned, so
    /// neither can hold a negative reward.
    /// </summary>
    public uint EnemyID1Server;    // エネミーID1(クエスト中発見した相手は出さないように注意)
    public uint EnemyNum1;    // 出す数1

    public uint EnemyID2Server;    // エネミーID2(クエスト中発見した相手は出さないように注意)
    public uint EnemyNum2;    // 出す数2

    public uint EnemyID3Server;    // エネミーID3(クエスト中発見した相手は出さないように注意)
    public uint EnemyNum3;    // 出す数3

    public uint EnemyID4Server;    // エネミーID4(クエスト中発見した相手は出さないように注意)
    public uint EnemyNum4;    // 出す数4

    public uint EnemyID5Server;    // エネミーID5(クエスト中発見した相手は出さないように注意)
    public uint EnemyNum5;    // 出す数5

    public uint Exp;    // 獲得経験値
    public ulong Meseta;    // 獲得メセタ

  }

  /// <summary>
  /// クエストの拾得物発生イベント情報
  /// </summary>
  [Serializable]
  public class DropItemIncident
  {
    /// <summary>
    /// Holds only a flag and a row index, which default to false and 0.
    /// </summary>
    public bool IsGenerate;    // 生成可能
    public int GenerateRow;    // 対応する行
  }

  /// <summary>
  /// クエストのグリッドイベント情報(戦域発生以外)
  /// </summary>
  [Serializable]
  public class Grid
  {
    public GridEvent LeftEvent;    // 左グリッドのグリッドイベント
    public GridEvent CenterEvent; // 中央グリッドのグリッドイベント
    public GridEvent RightEvent; // 右グリッドのグリッドイベント

    public GridPSE LeftPSE;    // 左グリッドのビジュアルエフェクト
    public GridPSE CenterPSE; // 中央グリッドのビジュアルエフェクト
    public GridPSE RightPSE; // 右グリッドのビジュアルエフェクト

    public uint EnemyID1Server; // エネミーID1(クエスト中で１種類しか出さない相手はここで登録。クエスト中で２種類以上出す相手はBossIncidentで登録しないように注意)
    public uint EnemyID2Server; // エネミーID2
    public uint EnemyID3Server; // エネミーID3
    public uint EnemyID4Server; // エネミーID4
    public uint EnemyID5Server; // エネミーID5
    public uint EnemyNum1; // 出す数1(クエスト中で１種類しか出さない相手。クエスト中で２種類以上出す相手はBossIncidentで登録)
    public uint EnemyNum2; // 出す数2
    public uint EnemyNum3; // 出す数3
    public uint EnemyNum4; // 出す数4
    public uint EnemyNum5; // 出す数5

    public ulong DropItemMasterNO; // 拾得物マスターNo
    public Byte DropItemRare; // 拾得物のレア度
    public Int64 DropItemParam0; // 拾得物固有のパラメータ0
    public Int64 DropItemParam1; // 拾得物固有のパラメータ1
    public Int64 DropItemParam2; // 拾得物固有のパラメータ2
    public Int64 DropItemParam3; // 拾得物固有のパラメータ3
    public Int64 DropItemParam4; // 拾得物固有のパラメータ4
    public Byte DropItemRarity;  // 拾得物のレア度
    public uint DropItemEnemyIDServer; // 拾得物を落としたエネミーID

    /// <summary>
    /// プレイヤー関連
    /// </summary>
    // プレイヤー識別（遭遇時に表示
    public uint EncountUserNO;
    public string EncountPlayerIDName;
    public string EncountCharaName;
    // プレイヤーアイコンチップ
    public Race EncountCharaRace;
    public Gender EncountCharaSex;
    public ArksClass EncountCharaClass;
    public uint EncountCharaClassLevel;
    public ulong EncountCharaTipMasterNO;
    public string EncountUserComment;
    public int EncountUserFriendCount;
    public int EncountUserReceivedFriendRequestCount;
    public int EncountUserSentFriendRequestCount;
    /// <summary>
    /// EncountUserChip has no initializer and stays null until a chip is assigned; the encounter
    /// strings also start null.
    /// </summary>
    public Parameter.Item.Chip.BaseData EncountUserChip;

    public float HPRecoverRate;    // HP自然回復倍率
    public int ExpByLow;    // 獲得経験値
    public long MesetaByLow;    // 獲得メセタ

    /// <summary>
    /// The constructor sets nothing, so every field, including the event and PSE fields, keeps its
    /// default.
    /// </summary>
    public Grid()
    {
    }
  }

  /// <summary>
  /// クエストのクエスト01テーブル情報
  /// </summary>
  [Serializable]
  public class Information
  {
    /// <summary>
    /// The empty constructor leaves Summary, both incidents, GridList and MovieInformation null, so
    /// callers must fill each one before use.
    /// </summary>
    public Summary Summary; // クエストサマリ

    public BossIncident BossIncident; // 戦域エリア発生イベントパラメータ
    public DropItemIncident DropItemIncident; // 拾得物エリア発生イベントパラメータ
    public List<Grid> GridList; // グリッド毎のグリッドイベントパラメータ
    public MovieInformation MovieInformation;

    public Information()
    {
    }
  }

  [Serializable]

  public class MovieInformation
  {
    public int EncountMovieTargetEnemyID;
    public int DeadMovieTargetEnemyID;

    public MovieInformation()
    {
      // A new MovieInformation starts with both enemy IDs at -1 instead of the field default 0.
      EncountMovieTargetEnemyID = -1;
      DeadMovieTargetEnemyID = -1;
    }
  }
}
