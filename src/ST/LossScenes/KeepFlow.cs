using System.Collections.Generic;

namespace ST.LossScenes
{
	/// <summary>
	/// The game's flow state, kept across scenes.
	/// </summary>
	public static class KeepFlow
	{
		public class CacheDataInfo
		{
			// Whether the game runs from asset bundles.
			public bool originUseBundleInfo;
		}

		public class MiniProgramShowItem
		{
			// The name of the screen effect that the entry belongs to.
			public string title;
			// 0, or the id of the mini program to show.
			public int contentFlag;
		}

		public class CheckPointFlow
		{
			public CacheDataInfo useCacheDataInfo = new CacheDataInfo();
			public List<MiniProgramShowItem> loseMiniProgramShowList = new List<MiniProgramShowItem>();
		}

		public static CheckPointFlow _CheckPointFlow = new CheckPointFlow();

		public static List<MiniProgramAsset> miniProgramAssets = new List<MiniProgramAsset>();

		public static MiniProgramAsset GetMiniProgramAssetById(int id) => miniProgramAssets.Find(asset => asset.id == id);
	}
}
