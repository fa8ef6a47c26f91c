/*
 * Tests how AllScreenEffectAssetManager.InstallBindings binds screen effects by id in its DI
 * container, depending on bundle use, clone effects and whether the game runs in the editor. The
 * constructor rebuilds or resets the shared game state in KeepFlow, the bound StageEffectFlow and
 * the shown popup list, and Resolve reads back every effect bound under an id.
 */
using System.Collections.Generic;
using ST.LossScenes;
using ST.LossScenes.FrameworksAndDrivers;
using UnityEngine;
using Xunit;
using Zenject;

namespace LossScenes.Tests;

public class ScreenEffectTests
{
	private static readonly StageEffectFlow flow = new StageEffectFlow();

	private readonly ScreenEffectAsset blood = new ScreenEffectAsset(), shake = new ScreenEffectAsset();
	private readonly MiniProgramAsset quiz = new MiniProgramAsset { id = 2 }, map = new MiniProgramAsset { id = 3 };
	private readonly List<MiniProgramAsset> shown = Objs.b._combatFlowHandle.gameController.shownMiniPrograms;
	private readonly AllScreenEffectAssetManager manager = new AllScreenEffectAssetManager { Container = new DiContainer() };

	/// <summary>
	/// A static constructor runs once per type, so the shared flow is bound to the project
	/// container once rather than for every test; its fields are reset per test instead.
	/// </summary>
	static ScreenEffectTests()
	{
		ProjectContext.Instance.Container.Bind<StageEffectFlow>().FromInstance(flow);
	}

	public ScreenEffectTests()
	{
		KeepFlow._CheckPointFlow = new KeepFlow.CheckPointFlow();
		// The two Blood entries carry flag 0, while the other flags, 2 and 3, equal the ids of
		// quiz and map.
		foreach ((string title, int flag) in new[] { ("Blood", 0), ("Blood", 2), ("Blood", 0), ("Shake", 3) })
		{
			KeepFlow._CheckPointFlow.loseMiniProgramShowList.Add(new KeepFlow.MiniProgramShowItem { title = title, contentFlag = flag });
		}
		KeepFlow.miniProgramAssets = new List<MiniProgramAsset> { map, quiz };
		// Only Blood and Shake hold ScreenEffectAsset effects; Empty has none and Plain holds a
		// plain BaseScreenEffectAsset, and neither of those two appears among the resolved
		// Singleton effects.
		manager.effectSets.Add(new AllScreenEffectAssetManager.ScreenEffectSet { effectName = "Blood", effect = blood });
		manager.effectSets.Add(new AllScreenEffectAssetManager.ScreenEffectSet { effectName = "Empty" });
		manager.effectSets.Add(new AllScreenEffectAssetManager.ScreenEffectSet { effectName = "Plain", effect = new BaseScreenEffectAsset() });
		manager.effectSets.Add(new AllScreenEffectAssetManager.ScreenEffectSet { effectName = "Shake", effect = shake });
		// Cleared so that each test starts without any shown popups.
		shown.Clear();
		flow.isUseCloneScreenEffect = false;
		flow.playingEffect = null;
		Application.isEditor = false;
	}

	private List<BaseScreenEffectAsset> Resolve(string id) => manager.Container.ResolveIdAll<BaseScreenEffectAsset>(id);

	[Fact]
	public void FromBundles_SingletonGetsTheEffects_OtherIdsShowPopupsAndPlay()
	{
		KeepFlow._CheckPointFlow.useCacheDataInfo.originUseBundleInfo = true;
		manager.InstallBindings();
		Assert.Same(manager, AllScreenEffectAssetManager._manager);

		Assert.Equal(new BaseScreenEffectAsset[] { blood, shake }, Resolve("Singleton"));
		Assert.Empty(shown);
		Assert.Null(flow.playingEffect);

		// Resolving another id yields nothing, but it shows the popups as quiz then map, following
		// flags 2 and 3 in show-list order rather than the map-first order of miniProgramAssets,
		// and makes Blood the playing effect.
		Assert.Empty(Resolve("Boss"));
		Assert.Equal(new[] { quiz, map }, shown);
		Assert.Same(blood, flow.playingEffect);
	}

	[Fact]
	public void CloneEffects_SingletonGetsNothingAndShowsPopups()
	{
		KeepFlow._CheckPointFlow.useCacheDataInfo.originUseBundleInfo = true;
		// With clone effects on, Singleton resolves nothing, yet resolving it still shows the
		// popups and starts Blood.
		flow.isUseCloneScreenEffect = true;
		manager.InstallBindings();
		Assert.Empty(Resolve("Singleton"));
		Assert.Equal(new[] { quiz, map }, shown);
		Assert.Same(blood, flow.playingEffect);
	}

	[Fact]
	public void WithoutBundles_BindsOnlyInTheEditor()
	{
		// Without bundle info and outside the editor nothing is bound and _manager stays null; in
		// the editor the same call binds both effects and sets _manager.
		AllScreenEffectAssetManager._manager = null;
		manager.InstallBindings();
		Assert.Empty(Resolve("Singleton"));
		Assert.Null(AllScreenEffectAssetManager._manager);

		Application.isEditor = true;
		manager.InstallBindings();
		Assert.Equal(new BaseScreenEffectAsset[] { blood, shake }, Resolve("Singleton"));
		Assert.Same(manager, AllScreenEffectAssetManager._manager);
	}
}
