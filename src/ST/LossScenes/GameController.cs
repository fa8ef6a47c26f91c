using System.Collections.Generic;

namespace ST.LossScenes
{
	/// <summary>
	/// The battle's game controller; the screen draws the popups it has shown.
	/// </summary>
	public class GameController
	{
		public List<MiniProgramAsset> shownMiniPrograms = new List<MiniProgramAsset>();

		public void fun_ShowMiniProgram(MiniProgramAsset asset, bool flag)
		{
			shownMiniPrograms.Add(asset);
		}
	}
}
