using System;

namespace MELRERO.LossScenes.ApplicationBusinessRules
{
    /// <summary>
    /// Managed view of the native BaseLossSceneInformation, the loss scene that LossScenePlayerInstaller binds.
    /// </summary>
    public class BaseLossSceneInformation : Il2CppSystem.Object
    {
        public BaseLossSceneInformation(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
