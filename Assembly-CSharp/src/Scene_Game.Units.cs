using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Scene_Game's units and map, the covers and mask over them, and what the room's mode manager
/// chooses for them: the music, the sight mask and the player's skill slots.
/// </summary>
public partial class Scene_Game
{
    /// <summary>
    /// The player's own unit, once it is on the map.
    /// </summary>
    [HideInInspector]
    public MovableUnit player;

    public List<MovableUnit> units = new List<MovableUnit>();

    public Terrain terrain = new Terrain();
    public NpcDialog npcDialog;
    public BlackCover black;
    public CircleMask circleMask;
    public ChattingManager chattingManager;

    /// <summary>
    /// The player's two one-shot skills, and the skills of the two skill slots.
    /// </summary>
    public ResourceSkill[] oneshotSkill = new ResourceSkill[2];
    public ResourceSkill[] skills = new ResourceSkill[2];

    /// <summary>
    /// True while a scripted effect (an intro, an outro) plays.
    /// </summary>
    private bool _isDuringEffect;
    public bool isDuringEffect
    {
        get { return _isDuringEffect; }
    }

    public MovableUnit GetUnitByID(int id)
    {
        return units.Find(u => u.unitInfo.id == id);
    }

    /// <summary>
    /// The black cover fades out (its alpha from 1 to 0) over duration seconds; onEnd runs then.
    /// </summary>
    public void FadeOut(float duration, Action onEnd = null)
    {
        StartCoroutine(Fade(duration, onEnd));
    }

    private IEnumerator Fade(float duration, Action onEnd)
    {
        black.gameObject.SetActive(true);
        for (float t = 0f; t < duration; t += Time.deltaTime)
        {
            black.alpha = 1f - t / duration;
            yield return null;
        }
        black.alpha = 0f;
        if (onEnd != null)
            onEnd();
    }

    /// <summary>
    /// The mode manager's choices for the room's state: its panels, music, sight mask and skills.
    /// </summary>
    private void RefreshMode()
    {
        room.modeManager.RefreshGUI();
        RefreshPlay();
    }

    /// <summary>
    /// The mode manager's music, sight mask and skills for what goes on now.
    /// </summary>
    private void RefreshPlay()
    {
        ModeManagerBase manager = room.modeManager;
        string music = manager.GetModeMusic(player != null && manager.NearZombie(player));
        if (music != null)
            PlayBGM(music);

        float range = -1f;
        CircleMask.Type maskType = CircleMask.Type.CIRCLE;
        bool showQuad = true;
        bool enableMask = true;
        manager.GetMaskInfo(ref range, ref maskType, ref showQuad, ref enableMask);
        circleMask.Set(range, maskType, showQuad, enableMask);

        skills = manager.GetSkills();
    }
}
