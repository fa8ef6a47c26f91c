namespace ST.LossScenes.FrameworksAndDrivers;

/// <summary>
/// A talking character that a scene can override.
/// </summary>
public class OverridableTalkingCharacter
{
}
