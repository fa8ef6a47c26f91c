namespace ST.LossScenes
{
	/// <summary>
	/// The battle's flow and its game controller.
	/// </summary>
	public class CombatFlowHandle
	{
		public GameController gameController = new GameController();
	}
}
