using System;

namespace MELRERO.LossScenes.ApplicationBusinessRules
{
    /// <summary>
    /// Managed view of the native LossSceneData, which LossScenePlayerInstaller's lambda maps a stage transition to.
    /// </summary>
    public class LossSceneData : Il2CppSystem.Object
    {
        public LossSceneData(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
