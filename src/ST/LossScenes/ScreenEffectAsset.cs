namespace ST.LossScenes
{
	/// <summary>
	/// A screen effect that AllScreenEffectAssetManager binds.
	/// </summary>
	public class ScreenEffectAsset : BaseScreenEffectAsset
	{
	}
}
