using System;

namespace MELRERO.Scenes.Domain
{
    /// <summary>
    /// Managed view of the native SerializedSceneObject, the scene that LossScenePlayerInstaller holds.
    /// </summary>
    public class SerializedSceneObject : Il2CppSystem.Object
    {
        public SerializedSceneObject(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
