namespace ST.LossScenes.FrameworksAndDrivers;

/// <summary>
/// Drives the conversation with the talk target.
/// </summary>
public class ConversationController
{
}
