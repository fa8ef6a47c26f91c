using System;

namespace ST.LossScenes.ApplicationBusinessRules;

/// <summary>
/// Managed view of the native IPlayerTalkEvent, the player's talk event; a proxy class as Il2CppInterop makes of an interface.
/// </summary>
public class IPlayerTalkEvent : Il2CppSystem.Object
{
	public IPlayerTalkEvent(IntPtr pointer)
		: base(pointer)
	{
	}
}
