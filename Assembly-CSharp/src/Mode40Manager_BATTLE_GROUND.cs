/*
 * Runs the battle-ground mode. Once started, the two skill slots hold the scene's two one-shot
 * skills, and before that both are empty. Skill hits count only in PLAYING. The circle mask and
 * quad are turned off, and one fixed track plays.
 */
using System;
using UnityEngine;
using sylefen;

public class Mode40Manager_BATTLE_GROUND : ModeManagerBase
{
    public Mode40Manager_BATTLE_GROUND(Room room)
        : base(room)
    {
    }

    public override ResourceSkill[] GetSkills()
    {
        if (room.isStarted)
            return new ResourceSkill[] { scene.oneshotSkill[0], scene.oneshotSkill[1] };
        else
            return new ResourceSkill[2];
    }

    public override bool IsSkillAttackable(MovableUnit attacker, MovableUnit attacked)
    {
        if (room.state != (int)Constants.RoomState.PLAYING)
            return false;

        return true;
    }

    public override void GetMaskInfo(ref float range, ref CircleMask.Type maskType, ref bool showQuad, ref bool enableMask)
    {
        range = -1;
        showQuad = false;
        enableMask = false;
    }
    public override string GetModeMusic(bool nearZombie)
    {
        return "BGM_BGMODE";
    }
}
