// The start: does the host's part (the game's native runtime, Unity, Zenject's scene context and
// Fungus's flowchart) on the stand-ins in stubs/, and drives each job once with the project's classes.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Doozy.Engine.UI;
using Fungus;
using Il2CppInterop.Runtime;
using MELRERO.LossScenes.ApplicationBusinessRules;
using MELRERO.LossScenes.Installer;
using MELRERO.Stage.ApplicationBusinessRules;
using ST.Combat.FrameworksAndDrivers;
using ST.LossScenes;
using ST.LossScenes.FrameworksAndDrivers;
using ST.LossScenes.FrameworksAndDrivers.Conversation;
using ST.LossScenes.Installer;
using UnityEngine;
using Zenject;

// The native side: the methods that the jobs reach print what ran, on which object, with which arguments.
Body<LossScenePlayerInstaller>(100663314, "LossScenePlayerInstaller..ctor");
// The same object pointer appears in a constructor's line and its InstallBindings line, so the
// output ties each call to the instance it ran on.
Body<LossScenePlayerInstaller>(100663313, "LossScenePlayerInstaller.InstallBindings");
Body<LossSceneSaveDataInstaller>(100663317, "LossSceneSaveDataInstaller..ctor");
Body<LossSceneSaveDataInstaller>(100663316, "LossSceneSaveDataInstaller.InstallBindings");
Body<TalkInstaller>(100663319, "TalkInstaller..ctor");
Body<TalkInstaller>(100663318, "TalkInstaller.InstallBindings");
Body<LossSceneManagerInstaller>(100663312, "LossSceneManagerInstaller..ctor");
Body<LossSceneManagerInstaller>(100663309, "LossSceneManagerInstaller.InstallBindings");
// An argCount of 1 makes the body read and print the first argument slot, which should match the
// container pointer printed before the injectors are called.
Body<LossSceneManagerInstaller>(100663310, "LossSceneManagerInstaller.InjectLossSceneSkip", 1);
Body<LossSceneManagerInstaller>(100663311, "LossSceneManagerInstaller.InjectLossStageInitializer", 1);
// Two argument slots are printed, so the boss handler and starter pointers printed before
// construction can be matched to the native constructor's arguments.
Body<BossBeggingTalkCombine>(100663297, "BossBeggingTalkCombine..ctor", 2);
Body<BossBeggingTalkCombine>(100663298, "BossBeggingTalkCombine.Initialize");
Body<BossBeggingTalkCombine>(100663299, "BossBeggingTalkCombine.Dispose");
Body<EndBossAppearanceTalkCommand>(100663327, "EndBossAppearanceTalkCommand..ctor");
Body<EndBossAppearanceTalkCommand>(100663326, "EndBossAppearanceTalkCommand.OnEnter");
// Unlike the Body bodies, which return IntPtr.Zero, this one returns a freshly allocated native
// LossSceneData object, so a real pointer comes back.
IL2CPP.SetMethodBody(Method<LossScenePlayerInstaller>(100663315), (obj, args) => New("LossSceneData"));

Console.WriteLine("LossScenePlayerInstaller");
LossScenePlayerInstaller player = new LossScenePlayerInstaller();
player._priority = 3;
player._position = new Vector3 { x = 1, y = 2 };
player._lossSceneInformation = new BaseLossSceneInformation(New("BaseLossSceneInformation"));
// No line here sets _scene, so it is expected to print null.
Console.WriteLine($"  _priority {player._priority}, _position ({player._position.x}, {player._position.y}, {player._position.z}), _lossSceneInformation at 0x{player._lossSceneInformation.Pointer:x}, _scene {(player._scene == null ? "null" : "set")}");
player.InstallBindings();
IntPtr transition = New("ParentStageTransitionData");
// The lambda is called directly with a fresh native transition; printing both pointers lets the
// input and the result be told apart.
LossSceneData data = player._InstallBindings_b__4_0(new ParentStageTransitionData(transition));
Console.WriteLine($"  the lambda mapped the transition at 0x{transition:x} to a LossSceneData at 0x{data.Pointer:x}");

Console.WriteLine("LossSceneSaveDataInstaller");
new LossSceneSaveDataInstaller().InstallBindings();

Console.WriteLine("TalkInstaller");
TalkInstaller talk = new TalkInstaller();
talk._flowchart = new Flowchart(New("Flowchart"));
Console.WriteLine($"  _flowchart at 0x{talk._flowchart.Pointer:x}, _overrideTalkCharacter {(talk._overrideTalkCharacter == null ? "null" : "set")}");
talk.InstallBindings();

Console.WriteLine("LossSceneManagerInstaller");
LossSceneManagerInstaller manager = new LossSceneManagerInstaller();
manager.deadUI = new UIView(New("UIView"));
manager.screenEffectCanvas = new Canvas(New("Canvas"));
Console.WriteLine($"  deadUI at 0x{manager.deadUI.Pointer:x}, screenEffectCanvas at 0x{manager.screenEffectCanvas.Pointer:x}, uiObject {(manager.uiObject == null ? "null" : "set")}");
manager.InstallBindings();
// DiContainer's parameterless constructor allocates a native object of its own class, so the
// injectors receive a non-zero pointer.
DiContainer sceneContainer = new DiContainer();
Console.WriteLine($"  handing the scene container at 0x{sceneContainer.Pointer:x} to the injectors");
manager.InjectLossSceneSkip(sceneContainer);
manager.InjectLossStageInitializer(sceneContainer);

Console.WriteLine("BossBeggingTalkCombine");
IntPtr boss = New("BossDeadEventHandler"), starter = New("BossBeggingTalkEventStarter");
Console.WriteLine($"  boss handler at 0x{boss:x}, begging-talk starter at 0x{starter:x}");
BossBeggingTalkCombine combine = new BossBeggingTalkCombine(new BossDeadEventHandler(boss), new BossBeggingTalkEventStarter(starter));
combine.Initialize();
combine.Dispose();

Console.WriteLine("EndBossAppearanceTalkCommand");
new EndBossAppearanceTalkCommand().OnEnter();

Console.WriteLine("AllScreenEffectAssetManager");
// KeepFlow is static and shared, so this state must be set before the manager installs its
// bindings.
KeepFlow._CheckPointFlow.useCacheDataInfo.originUseBundleInfo = true;
foreach ((string title, int flag) in new[] { ("Blood", 0), ("Blood", 1), ("Shake", 2) })
{
	// Per MiniProgramShowItem, title names an effect and contentFlag is 0 or a mini program id:
	// Blood gets entries 0 and 1, and Shake gets 2.
	KeepFlow._CheckPointFlow.loseMiniProgramShowList.Add(new KeepFlow.MiniProgramShowItem { title = title, contentFlag = flag });
}
// Ids 1 and 2 are what KeepFlow.GetMiniProgramAssetById finds for the flags above; Find returns
// null for any other id.
KeepFlow.miniProgramAssets.Add(new MiniProgramAsset { id = 1 });
KeepFlow.miniProgramAssets.Add(new MiniProgramAsset { id = 2 });
StageEffectFlow flow = new StageEffectFlow();
// The flow goes into the game-wide container, where ST_Help.GetOptBindObj looks; its constructor
// has also set StageEffectFlow.instance.
ProjectContext.Instance.Container.Bind<StageEffectFlow>().FromInstance(flow);
// Container stands in for the context that would normally hand it in before InstallBindings.
AllScreenEffectAssetManager effects = new AllScreenEffectAssetManager { Container = new DiContainer() };
effects.effectSets.Add(new AllScreenEffectAssetManager.ScreenEffectSet { effectName = "Blood", effect = new ScreenEffectAsset() });
effects.effectSets.Add(new AllScreenEffectAssetManager.ScreenEffectSet { effectName = "Shake", effect = new ScreenEffectAsset() });
effects.InstallBindings();
foreach (string id in new[] { "Singleton", "Boss" })
{
	// Each ScreenEffectAsset owns a distinct native object, so UnityEngine's pointer equality maps
	// each resolved asset back to exactly one set name.
	string handedOut = string.Join(", ", effects.Container.ResolveIdAll<BaseScreenEffectAsset>(id).Select(asset => effects.effectSets.First(set => set.effect == asset).effectName));
	// shownMiniPrograms is never cleared, so the second pass lists the popups from both lookups.
	string popups = string.Join(", ", Objs.b._combatFlowHandle.gameController.shownMiniPrograms.Select(asset => asset.id));
	// With Unity's ==, a null effect equals a null playingEffect, so without the non-null check a
	// set lacking an effect would be reported as playing when nothing plays.
	string playing = effects.effectSets.FirstOrDefault(set => set.effect != null && set.effect == flow.playingEffect)?.effectName ?? "none";
	Console.WriteLine($"  asked as \"{id}\": handed out [{handedOut}]; popups shown so far [{popups}]; playing {playing}");
}

Console.WriteLine("EndBossTalkEventCommand");
Block talkBlock = new Block();
talkBlock.CommandList.Add(new EndBossAppearanceTalkCommand());
EndBossTalkEventCommand command = new EndBossTalkEventCommand();
command.Blocks.Add(talkBlock);
Block block = new Block();
block.CommandList.Add(command);
block.CommandList.Add(new EndBossAppearanceTalkCommand());
Console.WriteLine($"  the talk block's command is at 0x{talkBlock.CommandList[0].Pointer:x}, the next command at 0x{block.CommandList[1].Pointer:x}; beginning the block");
// The task finishes only when the outer block's last command continues, so it is discarded instead
// of awaited.
_ = block.BeginTalkEvent();
// Under UnityEngine's ==, command compares equal to null only after Destroy has recorded its
// pointer.
Console.WriteLine($"  the talk is running; EndBossTalkEventCommand removed: {command == null}; the talk's command continues");
// Continue needs the ParentBlock that Block.Enter sets. With CommandIndex 0 it enters index 1,
// which is past talkBlock's one command, so that block's task completes.
talkBlock.CommandList[0].Continue();
Console.WriteLine($"  EndBossTalkEventCommand removed: {command == null}");

// The first use of Il2CppClassPointerStore<T> runs T's static constructor, which sets
// NativeClassPtr; the method handle is made on first lookup, so every later lookup of the same
// token returns it.
static IntPtr Method<T>(int token) => IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<T>.NativeClassPtr, token);

static void Body<T>(int token, string name, int argCount = 0) => IL2CPP.SetMethodBody(Method<T>(token), (obj, args) =>
{
	// args is the address of an array of pointers, so argument i is read at offset i *
	// IntPtr.Size; on a 64-bit process, the second argument is at offset 8.
	Console.WriteLine($"  native {name} ran on 0x{obj:x} with ({string.Join(", ", Enumerable.Range(0, argCount).Select(i => $"0x{Marshal.ReadIntPtr(args, i * IntPtr.Size):x}"))})");
	return IntPtr.Zero;
});

// The object is zeroed memory with the class handle in its header, so all of its field slots read
// as zero or null until something writes them.
static IntPtr New(string className) => IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("Assembly-CSharp.dll", "Game", className));
