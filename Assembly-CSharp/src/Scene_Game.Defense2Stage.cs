using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using sylefen;
using Defense2Event = sylefen.Constants.Defense2Event;

/// <summary>
/// What the Defense 2 boss scenes (Scene_Game.Defense2) play on: the camera, the panels that they hide, the
/// animations and covers that they put on the world, and the server's events that start them in a mode-22 room.
/// </summary>
public partial class Scene_Game
{
    public FollowCamera followCamera;
    /// <summary>
    /// The panel that the world's animations are drawn in.
    /// </summary>
    public UIPanel worldCanvas;
    public UIProgressBar BossHP;
    public UIPanel inGamePanel;
    public UIPanel commonPanel;
    public UIPanel progressPanel;
    /// <summary>
    /// The panel of the NPC dialogs, with its top bars.
    /// </summary>
    public UIPanel rpgPanel;
    public GameObject rpgTop;
    public GameObject rpgTopLeft;
    public GameObject rpgTopRight;
    /// <summary>
    /// The ending screen of an episode.
    /// </summary>
    public UIPanel defense2_ending;
    public PhotoFilter photoFilter;
    public ParticleSystem particleShake;
    public ParticleSystem particleGlass;
    public ParticleSystem particleDust;
    public GameObject threeHeadZombieObject;

    /// <summary>
    /// The unit that an observer chose to watch.
    /// </summary>
    [HideInInspector]
    public MovableUnit observedUnit;

    private Animator IntroAnim;
    private Animator IntroAnim2;
    private Animator OutroAnim;
    private Animator DJBossSkill;
    private Animator elevatorBg;
    private Animator elevatorFg;
    private Animator[,] _warnings;
    private UI2DSprite blackMask;
    private UI2DSprite whiteMask;
    private UI2DSprite redMask;
    private UI2DSprite _darkMask;
    private GameSprite _trapTileSprite;
    private GameObject EP2_OutroObject;
    private Coroutine _ep2Stage2Coroutine;
    private Coroutine _djSkillCoroutine;
    private ItemTile invisibleWall;
    private readonly List<OldItemTile> oldInvisibleWalls = new List<OldItemTile>();
    private bool _isDuringDefense2Intro;
    private bool _isDuringDefense2Outro;
    private bool _duringCameraMoveEffect;
    private bool _stageInited;

    /// <summary>
    /// The server's event in a mode-22 room: the boss scene that it names starts.
    /// </summary>
    private void HandleDefense2Event(FireCustomEvent fired)
    {
        IEnumerator scene = null;
        switch ((Defense2Event)fired.type)
        {
            case Defense2Event.EP1_OUTRO:
                scene = Defense2BossEp1Outro();
                break;
            case Defense2Event.EP2_INTRO:
                scene = Defesne2Ep2BossIntro();
                break;
            case Defense2Event.EP2_STAGE2_END:
                OnDefense2Ep2Stage2End();
                break;
            case Defense2Event.EP2_OUTRO:
                scene = Defense2BossEp2Outro();
                break;
            case Defense2Event.EP3_STAGE0_OUTRO:
                scene = Defense2Ep3Stage0Outro();
                break;
            case Defense2Event.EP3_STAGE1_INTRO:
                scene = Defense2Ep3Stage1Intro();
                break;
            case Defense2Event.EP3_STAGE1_CAMERA_SETTING:
                OnDefense2Ep3Stage1CameraSetting(fired.@params[0], fired.@params[1]);
                break;
            case Defense2Event.EP3_STAGE1_OUTRO:
                scene = Defense2Ep3Stage1Outro();
                break;
            case Defense2Event.EP3_STAGE2_INTRO:
                scene = Defense2Ep3Stage2Intro();
                break;
            case Defense2Event.EP3_STAGE2_OUTRO:
                scene = Defense2Ep3Stage2Outro();
                break;
        }
        if (scene != null)
            StartCoroutine(scene);
    }

    /// <summary>
    /// A scene starts: the player's input stops and the camera stands at pos; hideUI hides the game's panels too.
    /// </summary>
    private void SetEffectStart(Vector3 pos, bool hideUI)
    {
        _isDuringEffect = true;
        SetController(false);
        followCamera.SetFix(true, pos);
        if (hideUI)
            ShowGamePanels(false);
    }

    private void OnDefense2IntroEnd()
    {
        _isDuringDefense2Intro = false;
        EndEffect();
    }

    private void OnDefense2OutroEnd()
    {
        _isDuringDefense2Outro = false;
        EndEffect();
    }

    /// <summary>
    /// The scene is over: the panels come back, the player plays again and the camera follows the player.
    /// </summary>
    private void EndEffect()
    {
        _isDuringEffect = false;
        ShowGamePanels(true);
        SetController(true);
        SetCameraToTarget();
    }

    private void ShowGamePanels(bool show)
    {
        Utility.SetActive(inGamePanel, show);
        Utility.SetActive(commonPanel, show);
        Utility.SetActive(chattingManager, show);
    }

    /// <summary>
    /// The camera follows the player's unit, or the unit that an observer chose.
    /// </summary>
    public void SetCameraToTarget()
    {
        MovableUnit unit = ObserverMode ? observedUnit : player;
        followCamera.SetTarget(unit != null ? unit.gameObject : null);
    }

    private void CameraWalking(Vector3 from, Vector3 to, float duration)
    {
        followCamera.Walk(from, to, duration);
    }

    /// <summary>
    /// The black cover hides the whole screen.
    /// </summary>
    private void BlackOut()
    {
        black.gameObject.SetActive(true);
        black.alpha = 1f;
    }

    private void SetGrayscale(bool on)
    {
        photoFilter.grayscale = on;
    }

    private List<MovableUnit> PlayerUnits()
    {
        return units.FindAll(u => u.unitInfo.playerID > 0);
    }

    private void HidePlayers()
    {
        foreach (MovableUnit unit in PlayerUnits())
            unit.gameObject.SetActive(false);
    }

    private void ShowPlayersEmoticon(string emoticon, int count)
    {
        foreach (MovableUnit unit in PlayerUnits())
            unit.ShowEmoticon(emoticon, count);
    }

    /// <summary>
    /// Each unit's name shows as the mode decides, and not while a scene plays.
    /// </summary>
    private void UpdateUnitLayouts()
    {
        foreach (MovableUnit unit in units)
            unit.showName = room.modeManager.ShowUnitName(unit, !_isDuringEffect);
    }

    /// <summary>
    /// A copy of the animation Animations/Defense2/name on the world, at pos.
    /// </summary>
    private Animator AddAnimation(string name, Vector3 pos)
    {
        GameObject prefab = Resources.Load("Animations/Defense2/" + name, typeof(GameObject)) as GameObject;
        Animator animation = NGUITools.AddChild(worldCanvas.gameObject, prefab).GetComponent<Animator>();
        animation.transform.localPosition = pos;
        return animation;
    }

    /// <summary>
    /// The EP2 boss's stage, hidden until its intro shows it: the intro, the elevator behind and before the boss
    /// (whose mode the elevator plays), and the warning marks of the elevator floor's cells, 4 across and 3 down.
    /// </summary>
    private void DF2EP2DirectingInit()
    {
        IntroAnim = AddAnimation("EP2_Intro", new Vector3(400, 435));
        elevatorBg = AddAnimation("EP2_ElevatorBg", new Vector3(400, 435));
        elevatorFg = AddAnimation("EP2_ElevatorFg", new Vector3(400, 435));
        _warnings = new Animator[4, 3];
        for (int x = 0; x < 4; x++)
            for (int y = 0; y < 3; y++)
                _warnings[x, y] = AddAnimation("EP2_Warning", new Vector3(304 + 64 * x, 371 + 64 * y));
    }

    private void DF2EP2DirectingClear()
    {
        if (_ep2Stage2Coroutine != null)
            StopCoroutine(_ep2Stage2Coroutine);
        ClearEp2Stage2Directing();
        foreach (Animator animation in new[] { IntroAnim, elevatorBg, elevatorFg })
            if (animation != null)
                NGUITools.Destroy(animation.gameObject);
        if (_warnings != null)
            foreach (Animator warning in _warnings)
                NGUITools.Destroy(warning.gameObject);
        _warnings = null;
    }

    /// <summary>
    /// The EP2 boss: "Start" in the elevator, "Enter" out of it, "End" beaten.
    /// </summary>
    private void setEP2BossMode(string mode)
    {
        if (elevatorBg != null)
            elevatorBg.SetTrigger(mode);
    }

    private void DF2EP3DirectingClear()
    {
        ClearEP3Stage1Directing();
        ClearEP3Stage2Directing();
    }
}
