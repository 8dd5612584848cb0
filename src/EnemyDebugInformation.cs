/// <summary>
/// An empty class whose only member is a parameterless constructor, holding no data.
/// </summary>
public class EnemyDebugInformation
{
	public EnemyDebugInformation()
	{
	}
}
