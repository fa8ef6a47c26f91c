namespace ST.Combat.ApplicationBusinessRules;

/// <summary>
/// Presents the boss's death.
/// </summary>
public interface IBossDeadPresenter
{
}
