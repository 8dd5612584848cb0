/// <summary>
/// オブジェクトの共通拡張。
/// </summary>
public static class ObjectExtension
{
	/// <summary>
	/// True when obj is null; an empty string or list is not null.
	/// </summary>
	public static bool IsNull(this object obj)
	{
		return obj == null;
	}
}
