namespace ST.LossScenes
{
	/// <summary>
	/// The running battle's objects.
	/// </summary>
	public class Objs
	{
		public static Objs b = new Objs();

		public CombatFlowHandle _combatFlowHandle = new CombatFlowHandle();
	}
}
