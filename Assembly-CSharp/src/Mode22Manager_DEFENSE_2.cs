/// <summary>
/// Defense 2 (mode 22); its boss scenes are the game scene's (Scene_Game.Defense2). A room opened as the no-limit
/// defense (its custom game mode NOLIMIT_MODE) is played without a limit, and its result shows that mode's image.
/// </summary>
public class Mode22Manager_DEFENSE_2 : ModeManagerBase
{
    public const int NOLIMIT_MODE = 29;

    public Mode22Manager_DEFENSE_2(Room room) : base(room)
    {
    }

    public bool isNolimit
    {
        get { return room.troom.custom != null && room.troom.custom.gameMode == NOLIMIT_MODE; }
    }
}
