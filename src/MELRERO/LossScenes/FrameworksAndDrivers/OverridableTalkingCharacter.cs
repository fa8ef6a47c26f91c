using System;

namespace MELRERO.LossScenes.FrameworksAndDrivers
{
    /// <summary>
    /// Managed view of the native OverridableTalkingCharacter, the character that TalkInstaller lets override the talker.
    /// </summary>
    public class OverridableTalkingCharacter : Il2CppSystem.Object
    {
        public OverridableTalkingCharacter(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
