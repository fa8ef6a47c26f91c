/*
 * Checks that the interop wrapper classes of the loss-scene code reach their native methods and
 * native fields as the shared Native helpers record them. Each test registers named bodies for
 * metadata tokens with Record, drives a wrapper, and compares the static Calls list with the
 * expected Call entries, which carry the native self pointer and any argument pointers. Field
 * tests read through a second wrapper over the same pointer to show that values live in native
 * memory. AssertRuns builds a native subclass whose override records "override", which tells
 * vtable dispatch apart from direct calls.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Cysharp.Threading.Tasks;
using Doozy.Engine.UI;
using Fungus;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using MELRERO.LossScenes.ApplicationBusinessRules;
using MELRERO.LossScenes.Installer;
using MELRERO.Stage.ApplicationBusinessRules;
using ST.Combat.FrameworksAndDrivers;
using ST.LossScenes.ApplicationBusinessRules;
using ST.LossScenes.FrameworksAndDrivers;
using ST.LossScenes.FrameworksAndDrivers.Conversation;
using ST.LossScenes.Installer;
using UnityEngine;
using Xunit;
using Zenject;
using static LossScenes.Tests.Native;
using StateMachine = ST.LossScenes.FrameworksAndDrivers.Conversation.EndBossAppearanceTalkCommand._OnEnter_d__3;

namespace LossScenes.Tests;

public class ProxyTests
{
	/// <summary>
	/// Calls is static and shared by every test, so it is emptied before each test instance runs
	/// its one test.
	/// </summary>
	public ProxyTests()
	{
		Calls.Clear();
	}

	[Fact]
	public void LossScenePlayerInstaller_RunsItsConstructorFieldsAndLambda()
	{
		// Registering the constructor body first makes the parameterless constructor's native call
		// the only entry, with the new object's pointer as self.
		Record<LossScenePlayerInstaller>(100663314, "ctor");
		LossScenePlayerInstaller installer = new LossScenePlayerInstaller();
		// A second wrapper over the same native pointer, so reads through it see whatever the
		// first wrapper wrote.
		LossScenePlayerInstaller view = new LossScenePlayerInstaller(installer.Pointer);
		Assert.Equal(new[] { Call("ctor", installer.Pointer) }, Calls);

		// Value fields are written and read straight in native memory: 7 written through installer
		// reads back as 7 through view.
		installer._priority = 7;
		Assert.Equal(7, view._priority);
		installer._position = new Vector3 { x = 1, y = 2, z = 3 };
		// A struct field read yields a copy; setting position.x to 9 leaves the stored vector at
		// (1, 2, 3).
		Vector3 position = view._position;
		position.x = 9;
		Assert.Equal(new Vector3 { x = 1, y = 2, z = 3 }, installer._position);

		// An object field that was never set holds a zero pointer and reads as null rather than as
		// a wrapper.
		Assert.Null(installer._scene);
		IntPtr information = New("BaseLossSceneInformation");
		installer._lossSceneInformation = new BaseLossSceneInformation(information);
		// Each read of an object field builds a fresh wrapper, so the two reads are distinct
		// objects that share one native pointer.
		BaseLossSceneInformation first = view._lossSceneInformation, second = view._lossSceneInformation;
		Assert.NotSame(first, second);
		Assert.Equal(information, first.Pointer);
		Assert.Equal(information, second.Pointer);

		IntPtr transition = New("ParentStageTransitionData"), data = New("LossSceneData");
		// The body reads the first argument pointer from the args block and returns data only for
		// the transition object; any other input gives a zero pointer.
		IL2CPP.SetMethodBody(Method<LossScenePlayerInstaller>(100663315), (obj, args) => Marshal.ReadIntPtr(args) == transition ? data : IntPtr.Zero);
		Assert.Equal(data, installer._InstallBindings_b__4_0(new ParentStageTransitionData(transition)).Pointer);
		// A null argument is passed as a zero pointer, the body returns zero, and the wrapper
		// turns that result into null.
		Assert.Null(installer._InstallBindings_b__4_0(null));
	}

	[Fact]
	public void LossSceneSaveDataInstaller_ConstructsAndInstalls()
	{
		Record<LossSceneSaveDataInstaller>(100663317, "ctor");
		Record<LossSceneSaveDataInstaller>(100663316, "InstallBindings");
		LossSceneSaveDataInstaller installer = new LossSceneSaveDataInstaller();
		installer.InstallBindings();
		// Both entries carry the same self pointer, with the constructor entry first.
		Assert.Equal(new[] { Call("ctor", installer.Pointer), Call("InstallBindings", installer.Pointer) }, Calls);
	}

	[Fact]
	public void TalkInstaller_HoldsItsFlowchartAndCharacterAndInstalls()
	{
		Record<TalkInstaller>(100663319, "ctor");
		Record<TalkInstaller>(100663318, "InstallBindings");
		TalkInstaller installer = new TalkInstaller();
		IntPtr flowchart = New("Flowchart"), character = New("OverridableTalkingCharacter");
		installer._flowchart = new Flowchart(flowchart);
		installer._overrideTalkCharacter = new MELRERO.LossScenes.FrameworksAndDrivers.OverridableTalkingCharacter(character);
		installer.InstallBindings();
		// Only the recorded body runs in InstallBindings, so the fields set beforehand keep the
		// exact pointers they were given.
		Assert.Equal(flowchart, installer._flowchart.Pointer);
		Assert.Equal(character, installer._overrideTalkCharacter.Pointer);
		Assert.Equal(new[] { Call("ctor", installer.Pointer), Call("InstallBindings", installer.Pointer) }, Calls);
	}

	[Fact]
	public void LossSceneManagerInstaller_HoldsItsUiAndHandsContainersToItsInjectors()
	{
		Record<LossSceneManagerInstaller>(100663312, "ctor");
		Record<LossSceneManagerInstaller>(100663309, "InstallBindings");
		// The trailing count matches the one argument pointer that each injector's expected Call
		// entry carries.
		Record<LossSceneManagerInstaller>(100663310, "InjectLossSceneSkip", 1);
		Record<LossSceneManagerInstaller>(100663311, "InjectLossStageInitializer", 1);
		LossSceneManagerInstaller installer = new LossSceneManagerInstaller();
		// Eight distinct native objects, one per UI field, so the array comparison below catches
		// any two fields that share storage.
		IntPtr[] ui = Enumerable.Range(0, 8).Select(i => New("UI" + i)).ToArray();
		installer.uiObject = new GameObject(ui[0]);
		installer.playerPrefab = new GameObject(ui[1]);
		installer.fadeView = new GameObject(ui[2]);
		installer.deadUI = new UIView(ui[3]);
		installer.talkEventFaderPrefab = new GameObject(ui[4]);
		installer._uiViewFade = new GameObject(ui[5]);
		installer.screenEffectCanvas = new Canvas(ui[6]);
		installer.screenDisplayDialog = new SayDialog(ui[7]);
		Assert.Equal(ui, new[] { installer.uiObject.Pointer, installer.playerPrefab.Pointer, installer.fadeView.Pointer, installer.deadUI.Pointer, installer.talkEventFaderPrefab.Pointer, installer._uiViewFade.Pointer, installer.screenEffectCanvas.Pointer, installer.screenDisplayDialog.Pointer });

		DiContainer container = new DiContainer();
		installer.InstallBindings();
		installer.InjectLossSceneSkip(container);
		// A null container reaches the native side as IntPtr.Zero, as the last expected entry
		// shows.
		installer.InjectLossStageInitializer(null);
		IntPtr self = installer.Pointer;
		Assert.Equal(new[] { Call("ctor", self), Call("InstallBindings", self), Call("InjectLossSceneSkip", self, container.Pointer), Call("InjectLossStageInitializer", self, IntPtr.Zero) }, Calls);
	}

	[Fact]
	public void BossBeggingTalkCombine_PassesBossThenStarterAndInitializesAndDisposes()
	{
		// Two argument pointers are recorded for the constructor, in parameter order: boss, then
		// starter.
		Record<BossBeggingTalkCombine>(100663297, "ctor", 2);
		Record<BossBeggingTalkCombine>(100663298, "Initialize");
		Record<BossBeggingTalkCombine>(100663299, "Dispose");
		IntPtr boss = New("BossDeadEventHandler"), starter = New("BossBeggingTalkEventStarter"), disposable = New("IDisposable");
		BossBeggingTalkCombine combine = new BossBeggingTalkCombine(new BossDeadEventHandler(boss), new BossBeggingTalkEventStarter(starter));
		// The recorded constructor body stores nothing, so the fields are assigned by hand before
		// they are read back.
		combine.boss = new BossDeadEventHandler(boss);
		combine._bossBeggingTalkEventStarter = new BossBeggingTalkEventStarter(starter);
		combine._disposable = new Il2CppSystem.IDisposable(disposable);
		combine.Initialize();
		combine.Dispose();
		Assert.Equal(new[] { boss, starter, disposable }, new[] { combine.boss.Pointer, combine._bossBeggingTalkEventStarter.Pointer, combine._disposable.Pointer });
		Assert.Equal(new[] { Call("ctor", combine.Pointer, boss, starter), Call("Initialize", combine.Pointer), Call("Dispose", combine.Pointer) }, Calls);
	}

	[Fact]
	public void EndBossAppearanceTalkCommand_HoldsItsFieldsAndEnters()
	{
		Record<EndBossAppearanceTalkCommand>(100663327, "ctor");
		Record<EndBossAppearanceTalkCommand>(100663326, "OnEnter");
		EndBossAppearanceTalkCommand command = new EndBossAppearanceTalkCommand();
		IntPtr interactor = New("BossFightInteractor"), talk = New("IPlayerTalkEvent");
		command.delayBeforeBossStart = 1.5f;
		command._bossFightInteractor = new BossFightInteractor(interactor);
		command._talkEvent = new IPlayerTalkEvent(talk);
		command.OnEnter();
		// Reading through a new wrapper over the same pointer shows that the float 1.5 is kept in
		// native memory.
		Assert.Equal(1.5f, new EndBossAppearanceTalkCommand(command.Pointer).delayBeforeBossStart);
		Assert.Equal(interactor, command._bossFightInteractor.Pointer);
		Assert.Equal(talk, command._talkEvent.Pointer);
		Assert.Equal(new[] { Call("ctor", command.Pointer), Call("OnEnter", command.Pointer) }, Calls);
	}

	[Fact]
	public void OnEnterStateMachine_RunsOnTheUnboxedStructAndCopiesItsBuilder()
	{
		// StateMachine is a value type; its methods receive the unboxed data pointer, not the
		// boxed object pointer that the wrapper holds.
		Record<StateMachine>(100663328, "MoveNext");
		Record<StateMachine>(100663329, "SetStateMachine", 1);
		StateMachine machine = new StateMachine(New<StateMachine>());
		IntPtr command = New<EndBossAppearanceTalkCommand>(), stateMachine = New("IAsyncStateMachine");
		// -1 reads back unchanged because the recorded MoveNext body does not touch the state.
		machine.__1__state = -1;
		machine.__4__this = new EndBossAppearanceTalkCommand(command);
		machine.MoveNext();
		machine.SetStateMachine(new Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine(stateMachine));
		IntPtr unboxed = IL2CPP.il2cpp_object_unbox(machine.Pointer);
		Assert.Equal(new[] { Call("MoveNext", unboxed), Call("SetStateMachine", unboxed, stateMachine) }, Calls);
		Assert.Equal(-1, machine.__1__state);
		Assert.Equal(command, machine.__4__this.Pointer);

		// Adding the field offset to the boxed pointer addresses the builder's storage inside the
		// box, as reading 42 back through the property confirms.
		IntPtr slot = machine.Pointer + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StateMachine>.NativeClassPtr, "<>t__builder"));
		Marshal.WriteInt64(slot, 42);
		// Reading __t__builder returns a boxed copy: its unboxed data holds 42, and writing 7 into
		// it leaves the slot at 42.
		IntPtr builder = IL2CPP.il2cpp_object_unbox(machine.__t__builder.Pointer);
		Assert.Equal(42, Marshal.ReadInt64(builder));
		Marshal.WriteInt64(builder, 7);
		Assert.Equal(42, Marshal.ReadInt64(slot));
		// The awaiter field was never written, so the first pointer-sized word of its copy is
		// still zero.
		Assert.Equal(IntPtr.Zero, Marshal.ReadIntPtr(IL2CPP.il2cpp_object_unbox(machine.__u__1.Pointer)));
	}

	/// <summary>
	/// Records the base body for token, then builds a native subclass of T whose override of that
	/// method records "override" instead. The wrapper is built over a new subclass instance, and
	/// Calls is cleared so that only the call under test is compared. A true virtualCall expects
	/// the override to run through the vtable; false expects the base body, since a direct call
	/// ignores the override.
	/// </summary>
	private static void AssertRuns<T>(int token, bool virtualCall, Func<IntPtr, T> wrap, Action<T> call) where T : Il2CppObjectBase
	{
		Record<T>(token, "base");
		IntPtr subclass = IL2CPP.MakeSubclass(Il2CppClassPointerStore<T>.NativeClassPtr, typeof(T).Name + "Override");
		IL2CPP.OverrideMethod(subclass, Method<T>(token), Recorder("override"));
		T derived = wrap(IL2CPP.il2cpp_object_new(subclass));
		Calls.Clear();
		call(derived);
		Assert.Equal(new[] { Call(virtualCall ? "override" : "base", derived.Pointer) }, Calls);
	}

	[Fact]
	public void VirtualEntriesRunTheNativeOverride_DirectOnesTheirOwnMethod()
	{
		// Every InstallBindings and OnEnter dispatches virtually, while Initialize and Dispose of
		// BossBeggingTalkCombine call their own method directly; for example, Initialize on a
		// BossBeggingTalkCombineOverride instance still logs "base".
		AssertRuns(100663313, true, p => new LossScenePlayerInstaller(p), o => o.InstallBindings());
		AssertRuns(100663316, true, p => new LossSceneSaveDataInstaller(p), o => o.InstallBindings());
		AssertRuns(100663318, true, p => new TalkInstaller(p), o => o.InstallBindings());
		AssertRuns(100663309, true, p => new LossSceneManagerInstaller(p), o => o.InstallBindings());
		AssertRuns(100663326, true, p => new EndBossAppearanceTalkCommand(p), o => o.OnEnter());
		AssertRuns(100663298, false, p => new BossBeggingTalkCombine(p), o => o.Initialize());
		AssertRuns(100663299, false, p => new BossBeggingTalkCombine(p), o => o.Dispose());
	}

	[Fact]
	public void NativeExceptionsAreRethrown_ZeroPointersThrowBeforeAnyNativeCall()
	{
		IntPtr subclass = IL2CPP.MakeSubclass(Il2CppClassPointerStore<TalkInstaller>.NativeClassPtr, "FailingTalkInstaller");
		// The override throws a managed exception, and the wrapper surfaces it as an
		// Il2CppException with the same message.
		IL2CPP.OverrideMethod(subclass, Method<TalkInstaller>(100663318), (obj, args) => throw new InvalidOperationException("no flowchart"));
		TalkInstaller failing = new TalkInstaller(IL2CPP.il2cpp_object_new(subclass));
		Assert.Equal("no flowchart", Assert.Throws<Il2CppException>(() => failing.InstallBindings()).Message);

		// Recording these bodies makes any native call visible, so the empty Calls at the end
		// shows that the zero-pointer checks fire before the native side is reached.
		Record<TalkInstaller>(100663318, "InstallBindings");
		Record<BossBeggingTalkCombine>(100663298, "Initialize");
		Assert.Throws<NullReferenceException>(() => new TalkInstaller(IntPtr.Zero).InstallBindings());
		Assert.Throws<NullReferenceException>(() => new BossBeggingTalkCombine(IntPtr.Zero).Initialize());
		// Reading a field through a zero pointer throws in the same way.
		Assert.Throws<NullReferenceException>(() => new TalkInstaller(IntPtr.Zero)._flowchart);
		Assert.Empty(Calls);
	}
}
