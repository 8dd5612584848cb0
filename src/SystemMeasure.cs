/// <summary>
/// Keeps a static counter that advances only when a caller passes exactly the current Mix value;
/// InitializeQuestOrder resets the counter and sets Mix first.
/// </summary>
public static class SystemMeasure
{
	public static long QuestOrder
	{
		get;
		private set;
	}

	public static long Mix
	{
		get;
		private set;
	}

	public static void InitializeQuestOrder(long _orderAlias)
	{
		QuestOrder = 0L;
		Mix = _orderAlias << 1;
	}

	public static void QuestOrderUpdate(long _orderAlias)
	{
		if (_orderAlias != Mix)
		{
			return;
		}
		Mix %= _orderAlias + 1;
		QuestOrder++;
		if (Mix != 0L)
		{
			QuestOrder %= Mix;
		}
	}
}
