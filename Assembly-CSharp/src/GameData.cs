/// <summary>
/// Fixed settings of the game client.
/// </summary>
public class GameData : Singleton<GameData>
{
    /// <summary>
    /// Map bundles are unloaded at a scene switch too, not only the scene's own.
    /// </summary>
    public bool unloadMapsAtSceneSwtich = true;

    /// <summary>
    /// The background particle that scenes show (Resources path).
    /// </summary>
    public string particleEffectName = "Effect/BackgroundParticle";

    /// <summary>
    /// The reward for each LINE friend invited.
    /// </summary>
    public int rewardPerInvite = 50;
}
