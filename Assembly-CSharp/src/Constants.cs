using System.Linq;

/// <summary>
/// The client's build flags and fixed values.
/// </summary>
public static class Constants
{
    /// <summary>
    /// Development build: developer shortcuts, the ZH and guest logins, SDK debug logging. A build flag that
    /// a host (the example, a test) may set before the scene starts.
    /// </summary>
    public static bool DEVELOPMENT_MODE = false;
    /// <summary>
    /// ONE store build: purchases go through the ONE store cash stack instead of Unity IAP. A build flag that a
    /// host may set, as DEVELOPMENT_MODE.
    /// </summary>
    public static bool ONESTORE = false;
    /// <summary>
    /// Timeline posts are real (not marked as test) once the LINE version is released.
    /// </summary>
    public const bool LINE_RELEASED = false;
    public static bool USE_AIRARMOR = false;

    public static class Scene
    {
        /// <summary>
        /// Scenes built with UGUI (a Canvas) rather than NGUI. The lab is the UGUI scene.
        /// </summary>
        public static bool IsUGUIScene(Scene_Base scene)
        {
            return scene is Scene_Lab;
        }
    }

    /// <summary>
    /// Kinds of game mode (TRoom.mode), beside the modes that the result names by number.
    /// </summary>
    public static class Mode
    {
        // Ranked modes: 32 is played red against blue, 33 each for oneself.
        private static readonly int[] LADDER = { 32, 33 };
        private static readonly int[] TEAM = { 4, 6, 22, 32 };
        private static readonly int[] PARTY = { 41 };
        // Infection modes: a caught human turns oni, so the oni's kills count.
        private static readonly int[] ONI_KILL_INFECTION = { 1 };

        public static bool IsLadderMode(int mode)
        {
            return LADDER.Contains(mode);
        }

        public static bool IsTeamMode(int mode)
        {
            return TEAM.Contains(mode);
        }

        public static bool IsPartyMode(int mode)
        {
            return PARTY.Contains(mode);
        }

        public static bool OniKillInfectionMode(int mode)
        {
            return ONI_KILL_INFECTION.Contains(mode);
        }
    }

    public static class ItemID
    {
        /// <summary>
        /// Gas (cash) items, bought from the store, are numbered from 3200 to 3299.
        /// </summary>
        public const int GAS_FIRST = 3200;
        public const int GAS_LAST = 3299;

        public static bool IsGas(int itemID)
        {
            return itemID >= GAS_FIRST && itemID <= GAS_LAST;
        }
    }

    /// <summary>
    /// A room's state (TRoom.state). PLAYING and WAVE are a game under way.
    /// </summary>
    public enum RoomState
    {
        WAITING = 0,
        MAP_LOADED = 1,
        PLAYING = 2,
        WAVE = 3,
    }

    /// <summary>
    /// What happened on the client that a mode manager hears of (ModeManagerBase.HandleClientGameEvent).
    /// </summary>
    public enum ClientGameEvent
    {
        ANIMATION_END = 0,
    }

    public static class RoomJoinID
    {
        /// <summary>
        /// The room id that asks the server for the player's clan room.
        /// </summary>
        public const long CLAN_ROOM_ID = -2;
    }
}
