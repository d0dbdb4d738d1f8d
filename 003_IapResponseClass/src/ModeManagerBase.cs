/// <summary>
/// What a game mode adds to the game scene. Scene_Game makes one for its room by the room's mode;
/// this base serves the modes that have no manager of their own, and a mode's manager overrides the
/// hooks that the scene calls.
/// </summary>
public class ModeManagerBase
{
    protected Room room;
    protected Scene_Game scene;

    public ModeManagerBase(Room room)
    {
        this.room = room;
        scene = Scene_Game.Get();
    }
}
