/*
 * Checks that an EndBossTalkEventCommand runs the commands of its talk block first and lets its
 * own block move on only after that talk continues past its last command, at which point the
 * command compares equal to null.
 */
using Fungus;
using ST.LossScenes.FrameworksAndDrivers.Conversation;
using ST.LossScenes.Installer;
using Xunit;
using static LossScenes.Tests.Native;

namespace LossScenes.Tests;

public class TalkCommandTests
{
	[Fact]
	public void EndBossTalkEventCommand_BeginsItsTalkThenContinuesAndRemovesItselfOnceTheTalkEnds()
	{
		// Calls is static, and this class has no constructor to clear it.
		Calls.Clear();
		Record<EndBossAppearanceTalkCommand>(100663326, "OnEnter");
		EndBossAppearanceTalkCommand appearance = new EndBossAppearanceTalkCommand(New<EndBossAppearanceTalkCommand>());
		EndBossAppearanceTalkCommand talkAppearance = new EndBossAppearanceTalkCommand(New<EndBossAppearanceTalkCommand>());
		Block talk = new Block();
		talk.CommandList.Add(talkAppearance);
		EndBossTalkEventCommand command = new EndBossTalkEventCommand();
		command.Blocks.Add(talk);
		Block block = new Block();
		block.CommandList.Add(command);
		block.CommandList.Add(appearance);

		block.BeginTalkEvent();
		Assert.Equal(new[] { Call("OnEnter", talkAppearance.Pointer) }, Calls);
		// Until the talk ends, the outer appearance command has not run and the event command is
		// not yet null.
		Assert.False(command == null);

		talkAppearance.Continue();
		Assert.Equal(new[] { Call("OnEnter", talkAppearance.Pointer), Call("OnEnter", appearance.Pointer) }, Calls);
		Assert.True(command == null);
	}
}
