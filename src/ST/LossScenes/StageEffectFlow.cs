using ST.LossScenes.FrameworksAndDrivers;

namespace ST.LossScenes
{
	/// <summary>
	/// Runs the stage's screen effects; the screen draws the one playing.
	/// </summary>
	public class StageEffectFlow
	{
		public static StageEffectFlow instance;

		public bool isUseCloneScreenEffect;

		public BaseScreenEffectAsset playingEffect;

		public StageEffectFlow()
		{
			instance = this;
		}

		public void PlayEffectWithName(string effectName)
		{
			playingEffect = AllScreenEffectAssetManager._manager.effectSets.Find(set => set.effectName == effectName)?.effect;
		}
	}
}
