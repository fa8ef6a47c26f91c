/*
 * Binds each named screen-effect asset from an Inspector-edited list into the Zenject container as
 * BaseScreenEffectAsset. Binding runs when originUseBundleInfo is set, or in the editor when it is
 * not, and either way stores this instance in the static _manager. Each binding's When condition
 * runs at resolve time. It matches only a "Singleton" lookup while StageEffectFlow is not using
 * cloned effects; otherwise it plays the effect or shows mini programs listed for this effect
 * name, then declines the match.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Zenject;
using ModestTree;


using ST.LossScenes;
using Doozy.Engine.UI;
using static ST.LossScenes.KeepFlow;
using static ST.LossScenes.GameDefine;
using static ST.LossScenes.ST_Help;
using static ST.LossScenes.BaseScreenEffectAsset;

namespace ST.LossScenes.FrameworksAndDrivers
{
	public class AllScreenEffectAssetManager : ScriptableObjectInstaller
	{
		// 显示可供进行特效绑定的选项
		[System.Serializable]
		public class ScreenEffectSet
		{
			public string effectName;
			// ScreenEffectAsset 不能用作为Enum的类型，类型转换的时候只能强转为 BaseScreenEffect ，显示为空
			// 既然强转为 BaseScreenEffect，可以将 ScreenEffectAsset 设置为 BaseScreenEffect，方便在 Inspector 中进行编辑
			public BaseScreenEffectAsset effect;
		}

		// 新增，每个场景为一个 ScriptableObjectInstaller，新增一个总Installer把这些灌入。
		// 对应代码 ScriptableObjectInstaller.cs 的 InstallFromResources
		public List<ScreenEffectSet> effectSets = new List<ScreenEffectSet>();
		
		public static AllScreenEffectAssetManager _manager;
		
		public override void InstallBindings()
		{
			if (KeepFlow._CheckPointFlow.useCacheDataInfo.originUseBundleInfo)
			{
				_manager = this;

				foreach (ScreenEffectSet screenEffect in effectSets)
				{
					if (screenEffect.effect is null) continue;
					// The as cast gives null for an asset that is not a ScreenEffectAsset, and
					// BindScreenEffect then skips it.
					BindScreenEffect(Container, screenEffect.effect as ScreenEffectAsset, screenEffect.effectName);
				}
			}
			else if (!KeepFlow._CheckPointFlow.useCacheDataInfo.originUseBundleInfo && Application.isEditor)
			{
				_manager = this;

				foreach (ScreenEffectSet screenEffect in effectSets)
				{
					if (screenEffect.effect is null) continue;
					BindScreenEffect(Container, screenEffect.effect as ScreenEffectAsset, screenEffect.effectName);
				}
			}
		}
		
		void BindScreenEffect(DiContainer subContainer, ScreenEffectAsset asset, string effectName)
		{
			if (asset == null) return;

			// ^ unity zenject 单例无法二次加入
			subContainer.Bind<BaseScreenEffectAsset>().To(asset.GetType()).FromInstance(asset).When(c =>
			{
				StageEffectFlow stageEffectFlow = ST_Help.GetOptBindObj<StageEffectFlow>();
				var duplicatedSingleton = Equals(c.LookupId, "Singleton") && !stageEffectFlow.isUseCloneScreenEffect;
				bool playEffect = false;

				if (duplicatedSingleton)
					return duplicatedSingleton;

				// Several entries with flag 0 still play the effect once, since playEffect is only
				// a flag; each entry with a nonzero flag shows its own mini program.
				foreach (var item in _CheckPointFlow.loseMiniProgramShowList)
				{
					if (item.title == effectName && item.contentFlag == 0)
					{
						playEffect = true;
					}
					else if (item.title == effectName && item.contentFlag != 0)
					{
						Objs.b._combatFlowHandle.gameController.fun_ShowMiniProgram(KeepFlow.GetMiniProgramAssetById(item.contentFlag), false);
					}
				}

				if (playEffect)
					StageEffectFlow.instance.PlayEffectWithName(effectName);

				// This is always false here, so a non-singleton lookup never resolves this binding
				// and only triggers the side effects above.
				return duplicatedSingleton;
			});
		}
	}
}
