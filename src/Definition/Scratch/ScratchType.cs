namespace Definition.Scratch
{
	/// スクラッチ種別
	public enum ScratchType
	{
		/// <summary>
		/// Is 0; members count up from here in declaration order.
		/// </summary>
		FUN,				//通常スクラッチ
		AC,					//AC有料スクラッチ
		ACContinue,			//AC追加スクラッチ


		TUTORIAL_HUNTER,	//Tutorialガチャチケットスクラッチ
		TUTORIAL_RANGER,	//Tutorialガチャチケットスクラッチ
		TUTORIAL_FORCE,		//Tutorialガチャチケットスクラッチ
		TUTORIAL_BRAVER,	//Tutorialガチャチケットスクラッチ

		/// <summary>
		/// MIX is 7 by position.
		/// </summary>
		MIX,				//混合スクラッチ ※Polarisチケットにも使用
		/// <summary>
		/// Pinned to 9, so value 8 is unused and every member after MEDAL counts up from 9.
		/// </summary>
		MEDAL = 9,			//メダルスクラッチガチャ
		TUTORIAL_BOUNCER,	//Tutorialガチャチケットスクラッチ
		NonAC11,			//共闘スクラッチガチャ追加スクラッチ(2016/9/20 Ver.4.1)
		Normal,				//通常スクラッチガチャ
		Special,			//スペシャルスクラッチガチャ
		Collaboration,		//共闘スクラッチガチャ
		Costume,			//衣装スクラッチガチャ
		Costume11,			//衣装スクラッチガチャ追加スクラッチ
		Normal11,			//通常スクラッチガチャ追加スクラッチ
		Special11,			//スペシャルスクラッチガチャ追加スクラッチ
		Collaboration11,	//共闘スクラッチガチャ追加スクラッチ
		Pickup,				//ピックアップガチャ
		EsTicket,			//MAIN用ESガチャ
		EsTicket11,			//MAIN用ESガチャ確認10回
		/// <summary>
		/// MAX is 23, one past EsTicket11, and is not itself a scratch type.
		/// </summary>
		MAX,
	};
}
