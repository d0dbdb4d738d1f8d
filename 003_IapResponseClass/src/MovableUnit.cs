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
}
