/*
 * Maps a special-gacha candidate response between a key-value pack and typed fields. It uses an
 * int flag under "a", int lists under "b", "c" and "e", and a list of CharaItemCommon packs under
 * "d". FromObject reads each key only when it is present and non-null, converting numbers through
 * MsgPack.TypeConv and passing each candidate to CharaItemCommon.FromObject. ToObject writes the
 * same keys back, so the two methods must stay in step key by key.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class GetSPGachaCandidateListResponse : Response
    {
		//ハズレ選択フラグ
	    public int				selectFlag;
		//いるれあ
	    public List<int> 		rareList;
		//チャンスルック選択したいるれあ
	    public List<int>				rareSelectList;
		//候補キャラ
	    public List<Talreria.Common.O.Item.CharaItemCommon>				candidateList;
		//獲得枚数
	    public List<int>				getNumList;

        public GetSPGachaCandidateListResponse()
        {
        }

        public static GetSPGachaCandidateListResponse FromObject( IDictionary<string, object> pack )
        {
            GetSPGachaCandidateListResponse r = new GetSPGachaCandidateListResponse ();

            if ( pack == null ) {
                return r;
            }
            //--------------------------------------
            //Header
            //--------------------------------------
            string headKey = "head";
            if ( pack.ContainsKey( headKey ) && pack [headKey] != null) {
                r.Header = ResponseHeader.FromObject ( pack [headKey] as IDictionary<string, object>);
            }
            //--------------------------------------
	    	//Flags
			//--------------------------------------
			string aKey = "a";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				// A missing or null "a" leaves selectFlag at its default of 0.
				r.selectFlag = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "b";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				// Elements are converted one by one with toInt, so a pack list of three values
				// yields a List<int> of three entries in the same order.
				var l = pack[aKey] as IList<object> ;
				r.rareList = new List<int>();
				for(int i = 0;i<l.Count;i++) {
					r.rareList.Add(MsgPack.TypeConv.toInt(l[i]));
				}
			}
			aKey = "c";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				var l = pack[aKey] as IList<object> ;
				r.rareSelectList = new List<int>();
				for(int i = 0;i<l.Count;i++) {
					r.rareSelectList.Add(MsgPack.TypeConv.toInt(l[i]));
				}
			}
			aKey = "d";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				var l = pack[aKey] as IList<object> ;
				r.candidateList = new List<Talreria.Common.O.Item.CharaItemCommon>();
				for(int i = 0;i<l.Count;i++) {
					r.candidateList.Add(Talreria.Common.O.Item.CharaItemCommon.FromObject(l[i] as IDictionary<string, object>));
				}
			}
			aKey = "e";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				var l = pack[aKey] as IList<object> ;
				r.getNumList = new List<int>();
				for(int i = 0;i<l.Count;i++) {
					r.getNumList.Add(MsgPack.TypeConv.toInt(l[i]));
				}
			}

            return r;
        }

        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object> ();
            pack.Add ( "head", this.Header.ToObject ());
            pack.Add ("a", this.selectFlag );
            // The int lists are put into the pack as the same List references. A null list is
            // written as a null value, which FromObject then skips, so null round-trips as null.
            pack.Add("b" , this.rareList);
            pack.Add("c" , this.rareSelectList);
            // Unlike the int lists, candidateList is always written as a new list of element
            // packs, so null comes back as an empty list after a round trip.
            var dList = new List<IDictionary<string, object>>();
            if (this.candidateList != null) {
            	foreach (var e in this.candidateList) {
            		dList.Add(e.ToObject());
            	}
            }
            pack.Add("d" , dList);
            pack.Add("e" , this.getNumList);

            return pack;
        }
    }
}
