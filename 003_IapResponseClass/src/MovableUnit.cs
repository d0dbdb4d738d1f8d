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
