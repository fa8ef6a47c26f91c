using System;

namespace ST.LossScenes.FrameworksAndDrivers;

/// <summary>
/// Managed view of the native BossBeggingTalkEventStarter, which starts the boss's begging talk.
/// </summary>
public class BossBeggingTalkEventStarter : Il2CppSystem.Object
{
	public BossBeggingTalkEventStarter(IntPtr pointer)
		: base(pointer)
	{
	}
}
