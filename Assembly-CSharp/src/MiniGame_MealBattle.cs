using UnityEngine;

/// <summary>
/// The meal battle on the second episode's start map: the player eats the map's foods (FOOD_1, FOOD_2, ...) in order
/// with the battle's skill; eating them all wins, a food out of order loses. Its end plays the result animation, and
/// the mode takes the result when that ends.
/// </summary>
public class MiniGame_MealBattle
{
    private const string FOOD_PREF = "FOOD_";
    private const int EAT_SKILL_ID = 3100;
    private const float RESULT_SECONDS = 2f;

    private int _eaten;
    private GameObject _panel;

    public bool IsPlaying { get; private set; }
    public bool? IsWin { get; private set; }

    public MiniGame_MealBattle()
    {
        Init();
    }

    public void Init()
    {
        Destroy();
        IsWin = null;
        _eaten = 0;
    }

    public void StartGame()
    {
        IsPlaying = true;
        _panel = Scene_Game.Get().LoadNGUIPrefab<Transform>("MiniGame_MealBattle", Vector3.zero).gameObject;
    }

    public ResourceSkill[] GetSkills()
    {
        return new ResourceSkill[] { ResourceManager.Get().getSkillByID(EAT_SKILL_ID), null };
    }

    public void HandleSkill(int index, int skillID)
    {
        if (skillID != EAT_SKILL_ID)
            return;
        if (index != _eaten)
        {
            EndGame(false);
            return;
        }
        _eaten++;
        if (Scene_Game.Get().terrain.GetMapObjectByName(FOOD_PREF + (_eaten + 1)) == null)
            EndGame(true);
    }

    public void EndGame(bool win)
    {
        IsPlaying = false;
        IsWin = win;
        Scene_Game.Get().PlayAnimation(win ? "MealBattle_Win" : "MealBattle_Lose", true, RESULT_SECONDS);
    }

    /// <summary>
    /// Takes the battle's panel away.
    /// </summary>
    public void Destroy()
    {
        IsPlaying = false;
        if (_panel != null)
            Object.Destroy(_panel);
        _panel = null;
    }
}
