namespace ST.Sounds.Domain;

/// <summary>
/// Plays the background music.
/// </summary>
public class BackGroundMusicManager
{
}
