using UnityEngine;

namespace ST.LossScenes
{
	/// <summary>
	/// A mini program that a popup shows, found by its id.
	/// </summary>
	public class MiniProgramAsset : ScriptableObject
	{
		public int id;
	}
}
