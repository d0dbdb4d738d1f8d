using UnityEngine;
using sylefen;

/// <summary>
/// A unit on the map (a player's character, a monster, an NPC): the server's TUnit, whether it is
/// the player's own, and its sprite.
/// </summary>
public class MovableUnit : MonoBehaviour
{
    public GameSprite sprite;

    [HideInInspector]
    public TUnit unitInfo;

    /// <summary>
    /// The unit's name over it, shown as the mode chooses.
    /// </summary>
    public UILabel nameLabel;

    /// <summary>
    /// True while the unit plays a special action (TUnit.specialActionID).
    /// </summary>
    public bool duringSpecialAction
    {
        get { return unitInfo.specialActionID != 0; }
    }

    /// <summary>
    /// Whether the unit is in all of state's states (any of them, unless all).
    /// </summary>
    public bool Contains(UnitState state, bool all)
    {
        int bits = unitInfo.state & (int)state;
        return all ? bits == (int)state : bits != 0;
    }

    /// <summary>
    /// The unit stops where it is: the path that the server gave it (TUnit.movePoints) is dropped.
    /// </summary>
    public void stop()
    {
        unitInfo.movePoints.Clear();
    }

    /// <summary>
    /// The sprite plays the action; the same action again restarts only when forced. Without frames to play, loop
    /// and reverse show no difference here.
    /// </summary>
    public void SetAction(string action, bool loop, bool reverse, bool force)
    {
        if (!force && sprite.actionName == action)
            return;
        sprite.actionName = action;
        sprite.Play();
    }

    /// <summary>
    /// The player's unit tells the server that it took damage (from attacker, or from no unit).
    /// </summary>
    public void SendSelfAttacked(MovableUnit attacker, int damage)
    {
        SelfAttacked attacked = new SelfAttacked();
        attacked.attackerID = attacker != null ? attacker.unitInfo.id : 0;
        attacked.damage = damage;
        ClientManager.SendPacket(Packet.Type.SELF_ATTACKED, attacked);
    }

    public bool isMe
    {
        get { return unitInfo != null && unitInfo.playerID == GameManager.Get().myPlayer.id; }
    }

    /// <summary>
    /// Whether the unit's box collider is on (other units and skills hit it).
    /// </summary>
    public bool boxColliderEnabled = true;
    public bool showName = true;
    /// <summary>
    /// The emoticon over the unit, and how many times it plays.
    /// </summary>
    public string emoticon;
    public int emoticonCount;

    public void SetBoxColider(bool enable)
    {
        boxColliderEnabled = enable;
    }

    public void ShowEmoticon(string emoticon, int count)
    {
        this.emoticon = emoticon;
        emoticonCount = count;
    }
}
