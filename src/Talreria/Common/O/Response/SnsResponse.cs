/*
 * Holds the player's link state for two social services (the "tw" and "fb" fields) plus an image
 * URL, a question and reward points, converted to and from a dictionary keyed "a" to "k". Besides
 * FromObject and ToObject, helper methods derive whether each service is linked, when it last
 * posted, and whether that post falls on the current local calendar day. The helpers read only the
 * fields, so they reflect whatever FromObject last filled in.
 */
using System;
using System.Collections.Generic;

using Talreria.Common.O.Response;
using MsgPack;

namespace Talreria.Common.O.Response
{
    public class SnsResponse : Response
    {
        //a 
        //twitter連携状態 UNAFFILIATED:1 DEFAULT:2 OFFICIAL:3
		public int twState;

        //b 
		//twitter名
		public String twName;

        //c 
		//twitter最終投稿時刻(ティック)
		public long twLastPostTicks;

        //d 
		//facebook連携状態 UNAFFILIATED:1 DEFAULT:2 OFFICIAL:3
		public int fbState;

        //e 
		//facebook名
		public String fbName;

        //f 
		//facebook最終投稿時刻(ティック)
		public long fbLastPostTicks;

        //g 
		//画像URL
		public String url;

        //h 
		//質問ちゃん問題ID
		public int questionId;

        //i 
		//質問ちゃん問題
		public String question;

        //j 
		//ファンポイント付与
		public int addFunPoint;

        //k 
		//ラッピーメダルpt付与
		public int addRappyMedalPoint;

		public SnsResponse() : base()
		{
			
		}
        
        /// <summary>
        /// True only for state 3, the OFFICIAL value in the field comment; 1 and 2 both give false.
        /// </summary>
        public Boolean IsTwAuthorized()
        {
            return twState == 3;
        }
        
        /// <summary>
        /// The long is a tick count (100-nanosecond units since 0001-01-01); a value outside
        /// DateTime's range makes the constructor throw ArgumentOutOfRangeException, and the
        /// result's Kind is Unspecified.
        /// </summary>
        public DateTime GetTwLastPostDateTime()
        {
            return new DateTime(twLastPostTicks);
        }
        
        /// <summary>
        /// Compares calendar days, not elapsed time: a post at 23:59 yesterday checked at 00:01
        /// today gives false only two minutes later, while a post at 00:01 today checked at 23:59
        /// today gives true.
        /// </summary>
        public Boolean TwAlreadyPosted()
        {
            DateTime lastPostDateTime = GetTwLastPostDateTime();
            // DateTime.Now is local time, so the day boundary is the device's local midnight.
            DateTime now = System.DateTime.Now;
            // Year is checked together with DayOfYear because DayOfYear alone repeats each year,
            // e.g. day 45 of two different years would otherwise match.
            if (lastPostDateTime.Year == now.Year && lastPostDateTime.DayOfYear == now.DayOfYear)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        public Boolean IsFbAuthorized()
        {
            return fbState == 3;
        }
        
        public DateTime GetFbLastPostDateTime()
        {
            return new DateTime(fbLastPostTicks);
        }
        
        /// <summary>
        /// Same calendar-day rule as TwAlreadyPosted, applied to fbLastPostTicks.
        /// </summary>
        public Boolean FbAlreadyPosted()
        {
            DateTime lastPostDateTime = GetFbLastPostDateTime();
            DateTime now = System.DateTime.Now;
            if (lastPostDateTime.Year == now.Year && lastPostDateTime.DayOfYear == now.DayOfYear)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

		public static SnsResponse FromObject(IDictionary<string, object> pack)
		{
			var instance = new SnsResponse();
			
			if (pack == null) {
				return instance;
			}

			var key = "head";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
			}
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.twState = TypeConv.toInt(pack[key]);
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				// Strings are cast directly, so a non-string value under "b", "e", "g" or "i"
				// throws InvalidCastException.
				instance.twName = (String)pack[key];
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.twLastPostTicks = TypeConv.toLong(pack[key]);
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.fbState = TypeConv.toInt(pack[key]);
			}
			key = "e";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.fbName = (String)pack[key];
			}
			key = "f";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.fbLastPostTicks = TypeConv.toLong(pack[key]);
			}
			key = "g";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.url = (String)pack[key];
			}
			key = "h";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.questionId = TypeConv.toInt(pack[key]);
			}
			key = "i";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.question = (String)pack[key];
			}
			key = "j";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.addFunPoint = TypeConv.toInt(pack[key]);
			}
			key = "k";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.addRappyMedalPoint = TypeConv.toInt(pack[key]);
			}

			return instance;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			
			// All eleven fields are written unconditionally; unset strings go out as null and
			// unset numbers as 0.
			pack.Add("head", Header.ToObject());
			pack.Add("a", twState);
			pack.Add("b", twName);
			pack.Add("c", twLastPostTicks);
			pack.Add("d", fbState);
			pack.Add("e", fbName);
			pack.Add("f", fbLastPostTicks);
			pack.Add("g", url);
			pack.Add("h", questionId);
			pack.Add("i", question);
			pack.Add("j", addFunPoint);
			pack.Add("k", addRappyMedalPoint);
			
			return pack;
		}
    }
}
