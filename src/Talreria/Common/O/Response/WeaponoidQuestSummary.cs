/*
 * Maps a weaponoid quest summary between dictionary and object form without a response header. It
 * covers the ID, pre-evolution master number and icon, friendship and quest release level and
 * experience, a list of area summaries decoded through AreaSummary, a chip flag, a sort ID and a
 * stage number, under "a" through "k". It is not a Response subclass, so ToObject is virtual
 * rather than an override and no "head" key is read or written.
 */
using MsgPack;
using Talreria.Common.O.Quest;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class WeaponoidQuestSummary
    {
        public int weaponoidID; // 現在のウェポノイドID
        public long masterNoBeforeEvolution; // 進化前ウェポノイドマスターNo
        public string iconBeforeEvolution; // 進化前ウェポノイドアイコン
        public int friendshipLevel; // ウェポノイドフレンド親密度レベル
        public int questReleaseLevel; // ウェポノイドエリア解放クエストレベル
        public int questReleaseExp; // ウェポノイドエリア解放クエスト現在経験値
        public int questReleaseMaxExp; // ウェポノイドエリア解放クエストレベルアップ経験値
        public List<AreaSummary> areaList; // エリアグループ配列（見つけたウェポノイドチップのあるエリアを含む）
        public bool isWeaponoidChipAcquired; // ウェポノイドチップ取得有無

        /// <summary>
        /// ソート用ID
        /// 
        /// この値で以下の順でソートして1番上すものを表示する
        /// この値は「WEAPONOID.FINDINGCHIP.GET_CHIP.SORT_ID」と対応する。
        /// 最初にチップが入手した順で「生ZOMBIE型チップ0個目→ダメージ付きZOMBIE型チップ0個目→生SLASH型チップ0個目→…→ダメージ付きBLAST型チップ0個目」 になるように設定されている
        /// </summary>
        public int sortId;

        /// <summary>
        /// ステージ番号。
        /// #図鑑の対象に含まれないとき1以下
        /// </summary>
        public int stageNo;

        /// <summary>
        /// オブジェクトからインスタンスを構築する
        /// </summary>
        /// <param name="pack">パラメータを含むディクショナリ</param>
        /// <returns>インスタンス</returns>
        public static WeaponoidQuestSummary FromObject(IDictionary<string, object> pack)
        {
            WeaponoidQuestSummary obj = new WeaponoidQuestSummary();

            // A null pack gives an instance with zero numbers, a null icon and areaList, and a
            // false flag.
            if (pack == null)
            {
                return obj;
            }
            
            string key;

            key = "a"; if (pack.ContainsKey(key) && pack[key] != null) { obj.weaponoidID = TypeConv.toInt(pack[key]); }
            key = "b"; if (pack.ContainsKey(key) && pack[key] != null) { obj.masterNoBeforeEvolution = TypeConv.toLong(pack[key]); }
            // The direct cast expects the icon value under "c" to be a string.
            key = "c"; if (pack.ContainsKey(key) && pack[key] != null) { obj.iconBeforeEvolution = (string)pack[key]; }
            key = "d"; if (pack.ContainsKey(key) && pack[key] != null) { obj.friendshipLevel = TypeConv.toInt(pack[key]); }
            key = "e"; if (pack.ContainsKey(key) && pack[key] != null) { obj.questReleaseLevel = TypeConv.toInt(pack[key]); }
            key = "f"; if (pack.ContainsKey(key) && pack[key] != null) { obj.questReleaseExp = TypeConv.toInt(pack[key]); }
            key = "g"; if (pack.ContainsKey(key) && pack[key] != null) { obj.questReleaseMaxExp = TypeConv.toInt(pack[key]); }
            key = "h"; if (pack.ContainsKey(key) && pack[key] != null)
            {
                // When "h" is present a new list is built. Each element passes through an `as`
                // cast, so a non-dictionary element reaches AreaSummary.FromObject as null.
                var areaListTmp = pack[key] as IList<object>;
                obj.areaList = new List<AreaSummary>();
                for (int i = 0; i < areaListTmp.Count; i++)
                {
                    obj.areaList.Add(AreaSummary.FromObject(areaListTmp[i] as IDictionary<string, object>));
                }
            }
            // The flag is unboxed directly and must arrive as a boxed bool.
            key = "i"; if (pack.ContainsKey(key) && pack[key] != null) { obj.isWeaponoidChipAcquired = (bool)pack[key]; }
            key = "j"; if (pack.ContainsKey(key) && pack[key] != null) { obj.sortId = TypeConv.toInt(pack[key]); }
            key = "k"; if (pack.ContainsKey(key) && pack[key] != null) { obj.stageNo = TypeConv.toInt(pack[key]); }
            return obj;
        }

        /// <summary>
        /// 値のディクショナリを取得する
        /// </summary>
        /// <returns>値のディクショナリ</returns>
        public virtual IDictionary<string, object> ToObject()
        {
            // No header is involved, so even an instance decoded from a null pack can be written
            // back. All eleven keys, "a" through "k", are always added.
            var pack = new Dictionary<string, object>();
            pack.Add("a", weaponoidID);
            pack.Add("b", masterNoBeforeEvolution);
            pack.Add("c", iconBeforeEvolution);
            pack.Add("d", friendshipLevel);
            pack.Add("e", questReleaseLevel);
            pack.Add("f", questReleaseExp);
            pack.Add("g", questReleaseMaxExp);
            // A null areaList is written as an empty list under "h". Decoding that output gives an
            // empty list, not null, so a null list does not survive a round trip.
            var areaListTmp = new List<IDictionary<string, object>>();
            if (this.areaList != null)
            {
                foreach (var temp in this.areaList)
                {
                    areaListTmp.Add(temp.ToObject());
                }
            }

            pack.Add("h", areaListTmp);
            pack.Add("i", isWeaponoidChipAcquired);
            pack.Add("j", sortId);
            pack.Add("k", stageNo);
            return pack;
        }
    }
}
