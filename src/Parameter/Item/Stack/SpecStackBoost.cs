/*
 * Stack spec for boost items. Each of strike, firearm, technic, skill, defence, reflexes, mental,
 * HP and PP has a fixed value and a ratio value. Rate increases, buff duplicate handling settings
 * and a duration follow. Every field is an int that defaults to zero. Clone is inherited from
 * Spec, and its member-wise copy returns a SpecStackBoost.
 */
using System;

namespace Parameter.Item.Stack
{
    [Serializable]
    public class SpecStackBoost : Spec
    {
		public int strikeboostfix;                  //500 格闘値ブースト値（固定値） 
		public int strikeboostratio;                //501 格闘値ブースト値（倍率） 
		public int firearmboostfix;                 //502 射撃値ブースト値（固定値） 
		public int firearmboostratio;               //503 射撃値ブースト値（倍率） 
		public int technicboostfix;                 //504 法撃値ブースト値（固定値） 
		public int technicboostratio;               //505 法撃値ブースト値（倍率） 
		public int skillboostfix;                   //506 技値ブースト値（固定値） 
		public int skillboostratio;                 //507 技値ブースト値（倍率） 
		public int defenceboostfix;                 //508 防護値ブースト値（固定値） 
		public int defenceboostratio;               //509 防護値ブースト値（倍率） 
		public int reflexesboostfix;                //510 反応値ブースト値（固定値） 
		public int reflexesboostratio;              //511 反応値ブースト値（倍率） 
		public int mentalboostfix;                  //512 精神値ブースト値（固定値） 
		public int mentalboostratio;                //513 精神値ブースト値（倍率） 
		public int hpboostfix;                      //514 体力ブースト値（固定値）
		public int hpboostratio;                    //515 体力ブースト値（倍率）
		public int ppboostfix;                      //516 PPブースト値（固定値）
		public int ppboostratio;                    //517 PPブースト値（倍率）
		public int criticaluprate;                  //520 クリティカル発生率
		public int expuprate;                       //521 経験値取得量▲
		public int raredropuprate;                  //522 レアドロップ発生率▲
		public int mesetauprate;                    //523 メセタ入手量▲
		public int duplicatecontroltype;            //530 バフ重複処理種別
		public int duplicatecontrollevel;           //531 バフ重複処理順位
		/// <summary>
		/// Counted in minutes, unlike the day counts in the paid pass and paid ticket specs.
		/// </summary>
		public int effecttimeminute;               //532 効果時間（分）
    }
}
