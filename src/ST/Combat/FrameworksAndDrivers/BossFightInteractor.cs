using System;

namespace ST.Combat.FrameworksAndDrivers;

/// <summary>
/// Managed view of the native BossFightInteractor, which starts the boss fight after the talk.
/// </summary>
public class BossFightInteractor : Il2CppSystem.Object
{
	public BossFightInteractor(IntPtr pointer)
		: base(pointer)
	{
	}
}
