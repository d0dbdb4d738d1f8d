using UnityEngine;
using sylefen;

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

    /// <summary>
    /// The scene has made the manager and starts.
    /// </summary>
    public virtual void Start()
    {
    }

    /// <summary>
    /// Each frame, dt seconds after the last.
    /// </summary>
    public virtual void Update(float dt)
    {
    }

    /// <summary>
    /// The scene's panels are laid out again for the room's state.
    /// </summary>
    public virtual void RefreshGUI()
    {
    }

    /// <summary>
    /// The room has entered state (a Constants.RoomState).
    /// </summary>
    public virtual void HandleBeginState(int state)
    {
    }

    /// <summary>
    /// The server's new room, after the scene took it.
    /// </summary>
    public virtual void HandleRoomStateChanged(TRoom troom)
    {
    }

    public virtual void HandleMapLevel(int level)
    {
    }

    /// <summary>
    /// The player's unit touched an object of the map, with skill when a skill touched it.
    /// </summary>
    public virtual void HandleMapObjectTouched(MapData.MapObject mapObject, ResourceSkill skill)
    {
    }

    /// <summary>
    /// An item tile was made on the map.
    /// </summary>
    public virtual void HandleMakeItemTile(ItemTileUnit itemTile)
    {
    }

    /// <summary>
    /// The player asks for the action of itemTile; true lets the request go on to the server.
    /// </summary>
    public virtual bool HandleRequestItemTileAction(ItemTile itemTile)
    {
        return true;
    }

    /// <summary>
    /// attacked was hit by attacker's skill; true lets the scene take the hit (the unit's new hp).
    /// </summary>
    public virtual bool HandleUnitAttacked(MovableUnit attacker, MovableUnit attacked, int skillId)
    {
        return true;
    }

    /// <summary>
    /// The player shoots a skill; true lets the shot go on to the server.
    /// </summary>
    public virtual bool HandleShootSkill(int skillID, long targetPlayerId, Vector3 pos, Vector3 dir, bool shootSpecial)
    {
        return true;
    }

    public virtual void HandleClientGameEvent(Constants.ClientGameEvent eventID, string[] paramList)
    {
    }

    /// <summary>
    /// Whether attacker's skill may hit attacked.
    /// </summary>
    public virtual bool IsSkillAttackable(MovableUnit attacker, MovableUnit attacked)
    {
        return true;
    }

    /// <summary>
    /// Whether unit counts as near a zombie (the music turns to its warning).
    /// </summary>
    public virtual bool NearZombie(MovableUnit unit)
    {
        return false;
    }

    /// <summary>
    /// Whether unit's name shows; originValue is the scene's own choice.
    /// </summary>
    public virtual bool ShowUnitName(MovableUnit unit, bool originValue)
    {
        return originValue;
    }

    /// <summary>
    /// The skills of the player's two skill slots: the player's one-shot skills.
    /// </summary>
    public virtual ResourceSkill[] GetSkills()
    {
        return scene.oneshotSkill;
    }

    /// <summary>
    /// The music to play; null keeps what plays.
    /// </summary>
    public virtual string GetModeMusic(bool nearZombie)
    {
        return null;
    }

    /// <summary>
    /// The sight mask: the scene passes its defaults, and a mode changes what it needs.
    /// </summary>
    public virtual void GetMaskInfo(ref float range, ref CircleMask.Type maskType, ref bool showQuad, ref bool enableMask)
    {
    }

    /// <summary>
    /// Whether the skip button shows.
    /// </summary>
    public virtual bool EnableSkipBtn()
    {
        return false;
    }

    public virtual void OnClickSkipBtn()
    {
    }
}
