using System;

public static class SingleStoryConstants
{
    /// <summary>
    /// The story's episodes, as TSingleModeInfo.episode numbers them.
    /// </summary>
    public enum Episode
    {
        EP1 = 0,
        EP2 = 1,
    }

    // The second episode's boss maps: no sighting countdown and no warning music there.
    private static readonly int[] EP2_BOSS_MAPS = { 7190 };

    public static bool IsEp2BossMap(int mapID)
    {
        return Array.IndexOf(EP2_BOSS_MAPS, mapID) >= 0;
    }
}
