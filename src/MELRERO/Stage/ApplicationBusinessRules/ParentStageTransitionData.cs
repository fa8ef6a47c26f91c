using System;

namespace MELRERO.Stage.ApplicationBusinessRules
{
    /// <summary>
    /// Managed view of the native ParentStageTransitionData, the stage transition that LossScenePlayerInstaller's lambda maps.
    /// </summary>
    public class ParentStageTransitionData : Il2CppSystem.Object
    {
        public ParentStageTransitionData(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
