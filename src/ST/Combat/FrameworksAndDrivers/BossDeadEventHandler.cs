using System;

namespace ST.Combat.FrameworksAndDrivers;

/// <summary>
/// Managed view of the native BossDeadEventHandler, which reports the boss's death.
/// </summary>
public class BossDeadEventHandler : Il2CppSystem.Object
{
	public BossDeadEventHandler(IntPtr pointer)
		: base(pointer)
	{
	}
}
