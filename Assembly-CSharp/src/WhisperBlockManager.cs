using System.Collections.Generic;

/// <summary>
/// The players whose whispers the player blocks, by name, with their level.
/// </summary>
public class WhisperBlockManager
{
    private static WhisperBlockManager _singleton = new WhisperBlockManager();
    public static WhisperBlockManager get()
    {
        return _singleton;
    }

    public Dictionary<string, int> blockedPlayers = new Dictionary<string, int>();

    public void AddBlockPlayer(string name, int level)
    {
        blockedPlayers[name] = level;
    }
}
