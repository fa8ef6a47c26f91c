namespace ST.LossScenes
{
	/// <summary>
	/// The game's shared definitions.
	/// </summary>
	public static class GameDefine
	{
	}
}
