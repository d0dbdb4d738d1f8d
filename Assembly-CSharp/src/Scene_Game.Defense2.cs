/*
 * Plays the scripted boss intros and outros for the Defense2 episodes 1 to 3 as coroutines that
 * chain timed waits, animator triggers, sound cues, camera shakes and full-screen mask tweens.
 * Each intro raises _isDuringDefense2Intro and finishes with OnDefense2IntroEnd. The outros raise
 * _isDuringDefense2Outro and finish with OnDefense2OutroEnd, except the episode 3 stage 0 outro,
 * which only fades out. The Init and Clear helpers create and remove the animators, tiles, masks
 * and effect pools that the cutscenes drive, and they share IntroAnim, IntroAnim2, OutroAnim,
 * DJBossSkill, the masks and followCamera with the rest of the class.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public partial class Scene_Game : Scene_Base {

    #region 디펜스 ep1 보스

    /// <summary>
    /// 디펜스2 에피소드1 아웃트로
    /// </summary>
    IEnumerator Defense2BossEp1Outro() {
        // The flag goes up before any wait, so it holds for the whole outro; nothing in this
        // coroutine lowers it again.
        _isDuringDefense2Outro = true;
        Utility.SetActive(BossHP, false);

        SetEffectStart(new Vector3(763, 540, -2000), true);

        GameObject prefab = Resources.Load("Animations/Defense2/EP1_Ending", typeof(GameObject)) as GameObject;
        // The instance is parented under worldCanvas, and its Animator is kept in OutroAnim so
        // that the "Play" trigger can fire after the dialog ends.
        OutroAnim = NGUITools.AddChild(worldCanvas.gameObject, prefab.gameObject).GetComponent<Animator>();
        OutroAnim.transform.localPosition = new Vector3(560, 448);
        OutroAnim.gameObject.SetActive(true);
        yield return new WaitForSeconds(2);

        #region 돌아온 변이체의 대화

        // The RPG panel is opened but its three top sections are hidden, so only the NPC dialog
        // box shows on screen.
        Utility.SetActive(rpgPanel, true);
        rpgTop.SetActive(false);
        rpgTopLeft.SetActive(false);
        rpgTopRight.SetActive(false);
        Utility.SetActive(npcDialog, true);
        npcDialog.ShowClientDialog(14);
        Global.Nations nation = Global.GlobalManager.Get().nation;
        float timeForWait = 0f;
        switch (nation) {
            case Global.Nations.KOREA:
            case Global.Nations.TAIWAN:
                timeForWait = 3.5f;
                break;
            case Global.Nations.USA:
                timeForWait = 6f;
                break;
        }
        yield return new WaitForSeconds(timeForWait);
        npcDialog.ShowClientDialog(15);
        switch (nation) {
            case Global.Nations.KOREA:
            case Global.Nations.TAIWAN:
                timeForWait = 3.5f;
                break;
            case Global.Nations.USA:
                timeForWait = 5.5f;
                break;
        }
        yield return new WaitForSeconds(timeForWait);
        npcDialog.ShowClientDialog(16);
        switch (nation) {
            case Global.Nations.KOREA:
            case Global.Nations.TAIWAN:
                timeForWait = 3.5f;
                break;
            case Global.Nations.USA:
                timeForWait = 6f;
                break;
        }
        yield return new WaitForSeconds(timeForWait);

        Utility.SetActive(npcDialog, false);
        Utility.SetActive(rpgPanel, false);

        #endregion

        // Each cue below is timed from the "Play" trigger: door at 1s, first attack at 3.5s,
        // zombie at 6.6s, shake and wail at 8.8s, attacks and jump at 11.5s and 12.8s, landing at
        // 13.3s, and dashes at 19.6s and 20.3s. Changing any wait shifts every cue after it.
        if (OutroAnim != null) {
            OutroAnim.SetTrigger("Play");
        }
        yield return new WaitForSeconds(1);
        AudioController.Play("SE_door_2");
        yield return new WaitForSeconds(2.5f);
        AudioController.Play("SE_END_ATTACK_1");
        yield return new WaitForSeconds(3.1f);
        AudioController.Play("SE_SELETION_ZOMBIE");
        yield return new WaitForSeconds(2.2f);
        ShakeCamera.Shake(12, 0.7f);
        AudioController.Play("SE_END_WAIL");
        yield return new WaitForSeconds(2.7f);
        AudioController.Play("SE_END_ATTACK_2");
        yield return new WaitForSeconds(1.3f);
        AudioController.Play("SE_END_ATTACK_2");
        AudioController.Play("SE_END_JUMP");
        yield return new WaitForSeconds(0.5f);
        AudioController.Play("SE_END_LAND");
        yield return new WaitForSeconds(6.3f);
        AudioController.Play("SE_zombie_dash");
        yield return new WaitForSeconds(0.7f);
        AudioController.Play("SE_zombie_dash");
        yield return new WaitForSeconds(1);

        // The ending overlay stays up for 2.3s and is hidden again before OnDefense2OutroEnd runs.
        Utility.SetActive(defense2_ending, true);
        yield return new WaitForSeconds(2.3f);
        Utility.SetActive(defense2_ending, false);

        OnDefense2OutroEnd();
    }
    #endregion

    #region 디펜스 ep2 보스

    IEnumerator Defesne2Ep2BossIntro() {
        // IntroAnim, elevatorBg and elevatorFg are used below without null checks, so they must
        // exist once these two calls return.
        DF2EP2DirectingClear();
        DF2EP2DirectingInit();
        _isDuringDefense2Intro = true;
        SetEffectStart(new Vector3(400, 435, 0), true);

        IntroAnim.gameObject.SetActive(true);
        elevatorBg.gameObject.SetActive(true);
        elevatorFg.gameObject.SetActive(true);
        // The episode 2 boss mode moves through "Start" here, "Enter" when the glass breaks, and
        // "End" in the outro.
        setEP2BossMode("Start");
        yield return new WaitForSeconds(2);

        #region 실험실장의 대화

        Utility.SetActive(rpgPanel, true);
        rpgTop.SetActive(false);
        rpgTopLeft.SetActive(false);
        rpgTopRight.SetActive(false);
        Utility.SetActive(npcDialog, true);
        npcDialog.ShowClientDialog(17);
        Global.Nations nation = Global.GlobalManager.Get().nation;
        float timeForWait = 0f;
        switch (nation) {
            case Global.Nations.KOREA:
            case Global.Nations.TAIWAN:
                timeForWait = 3.5f;
                break;
            case Global.Nations.USA:
                timeForWait = 6f;
                break;
        }
        yield return new WaitForSeconds(timeForWait);
        npcDialog.ShowClientDialog(18);
        switch (nation) {
            case Global.Nations.KOREA:
            case Global.Nations.TAIWAN:
                timeForWait = 3.5f;
                break;
            case Global.Nations.USA:
                timeForWait = 6f;
                break;
        }
        yield return new WaitForSeconds(timeForWait);
        npcDialog.ShowClientDialog(19);
        switch (nation) {
            case Global.Nations.KOREA:
            case Global.Nations.TAIWAN:
                timeForWait = 3.5f;
                break;
            case Global.Nations.USA:
                timeForWait = 6.5f;
                break;
        }
        yield return new WaitForSeconds(timeForWait);
        npcDialog.ShowClientDialog(20);
        switch (nation) {
            case Global.Nations.KOREA:
            case Global.Nations.TAIWAN:
                timeForWait = 3.5f;
                break;
            case Global.Nations.USA:
                timeForWait = 5f;
                break;
        }
        yield return new WaitForSeconds(timeForWait);
        npcDialog.ShowClientDialog(21);
        switch (nation) {
            case Global.Nations.KOREA:
            case Global.Nations.TAIWAN:
                timeForWait = 3.5f;
                break;
            case Global.Nations.USA:
                timeForWait = 5.5f;
                break;
        }
        yield return new WaitForSeconds(timeForWait);

        Utility.SetActive(npcDialog, false);
        Utility.SetActive(rpgPanel, false);

        #endregion

        // Measured from this trigger, the syringe plays at 1.9s, the muscle sounds at 6.5s, 6.7s
        // and 7.0s, the summon at 8.2s, the warning at 10.2s, the landing shake at 12.7s, the
        // black cover at 16.0s and "Enter" at 16.3s. The intro ends at 19.25s.
        IntroAnim.SetTrigger("Play");
        yield return new WaitForSeconds(1.9f);

        AudioController.Play("Target_syringe");
        yield return new WaitForSeconds(4.6f);
        AudioController.Play("Lab_researcher_muscle");
        yield return new WaitForSeconds(0.2f);
        AudioController.Play("Lab_researcher_muscle");
        yield return new WaitForSeconds(0.3f);
        AudioController.Play("Lab_researcher_muscle");

        yield return new WaitForSeconds(1.2f);
        AudioController.Play("SE_SELETION_ZOMBIE");
        AudioController.Play("Summon_wonsi");
        yield return new WaitForSeconds(2.0f);

        // The trigger is looked up by string, so "Waring" must match the animator parameter
        // exactly as written.
        _warnings[3, 2].SetTrigger("Waring");
        yield return new WaitForSeconds(1.1f);

        AudioController.Play("SE_CHANGE_BARREL");

        yield return new WaitForSeconds(1.4f);
        AudioController.Play("Witch_land");
        // Turning the object off and on again makes it run its enable logic once more, so the
        // effect replays even if it was still active.
        if (particleShake != null) {
            particleShake.gameObject.SetActive(false);
            particleShake.gameObject.SetActive(true);
        }
        ShakeCamera.Shake(12, 0.7f);

        yield return new WaitForSeconds(3.3f);
        // The black cover is up for 0.3s and hides the switch to the "Enter" boss mode. It comes
        // off in the same frame the glass breaks.
        Utility.SetActive(blackMask, true);

        yield return new WaitForSeconds(0.3f);
        setEP2BossMode("Enter");

        AudioController.Play("SE_END_WAIL");
        AudioController.Play("Break_glass");
        Utility.SetActive(blackMask, false);
        if (particleGlass != null) {
            particleGlass.gameObject.SetActive(false);
            particleGlass.gameObject.SetActive(true);
        }

        if (particleShake != null) {
            particleShake.gameObject.SetActive(false);
            particleShake.gameObject.SetActive(true);
        }
        ShakeCamera.Shake(12, 0.7f);

        yield return new WaitForSeconds(2.95f);

        OnDefense2IntroEnd();
    }

    /// <summary>
    /// 디펜스2 EP2 아웃트로
    /// </summary>
    IEnumerator Defense2BossEp2Outro() {
        // Two prefabs are loaded: a body effect that plays first, and the ending animator that is
        // shown later. Both are placed at (400, 387) under worldCanvas.
        GameObject ep2PreEndingPrefab = Resources.Load("Animations/Defense2/Fx_Witch_Body", typeof(GameObject)) as GameObject;
        GameObject ep2EndingPrefab = Resources.Load("Animations/Defense2/EP2_Ending", typeof(GameObject)) as GameObject;
        EP2_OutroObject = NGUITools.AddChild(worldCanvas.gameObject, ep2PreEndingPrefab);
        EP2_OutroObject.transform.localPosition = new Vector3(400, 387);

        OutroAnim = NGUITools.AddChild(worldCanvas.gameObject, ep2EndingPrefab).GetComponent<Animator>();
        OutroAnim.transform.localPosition = new Vector3(400, 387);

        // The glass, dust and shake particles from the intro are switched off so they do not carry
        // into the ending.
        if (particleGlass != null) {
            particleGlass.gameObject.SetActive(false);
        }
        if (particleDust != null) {
            particleDust.gameObject.SetActive(false);
        }
        if (particleShake != null) {
            particleShake.gameObject.SetActive(false);
        }

        Utility.SetActive(BossHP, false);
        _isDuringDefense2Outro = true;
        _isDuringEffect = true;

        UpdateUnitLayouts();

        // The circle mask renderer and the HUD, common and chat panels are hidden, so only the
        // effect layers stay on screen.
        circleMask.GetComponent<MeshRenderer>().enabled = false;
        Utility.SetActive(inGamePanel, false);
        Utility.SetActive(commonPanel, false);
        Utility.SetActive(chattingManager, false);
        // A full-screen white sprite (1680 × 800, depth 100) is created under this object. Its
        // tween, set up below, fades it from 1 to 0 over 2s, giving a white flash.
        whiteMask = NGUITools.AddChild<UI2DSprite>(gameObject);
        whiteMask.sprite2D = Utility.LoadResource<Sprite>("Data/Sprites/White.png");
        whiteMask.SetDimensions(1680, 800);
        whiteMask.depth = 100;

        if (elevatorFg != null) {
            elevatorFg.SetTrigger("End");
        }

        yield return new WaitForSeconds(0.5f);
        if (EP2_OutroObject != null) {
            EP2_OutroObject.SetActive(true);
        }

        TweenAlpha whiteMaskAlpha = whiteMask.gameObject.AddComponent<TweenAlpha>();
        whiteMaskAlpha.from = 1.0f;
        whiteMaskAlpha.to = 0.0f;
        whiteMaskAlpha.duration = 2f;
        whiteMaskAlpha.ResetToBeginning();
        whiteMaskAlpha.PlayForward();
        yield return new WaitForSeconds(5);
        
        // A new black sprite is placed at depth 101, above the white mask, and stored in
        // blackMask. Its tween component, blackMaskAlpha, is set up again later for the fade-in
        // reveal and the final fade to black.
        blackMask = NGUITools.AddChild<UI2DSprite>(gameObject);
        blackMask.sprite2D = Utility.LoadResource<Sprite>("Data/Sprites/Black.png");
        blackMask.SetDimensions(1680, 800);
        blackMask.depth = 101;
        TweenAlpha blackMaskAlpha = blackMask.gameObject.AddComponent<TweenAlpha>();
        blackMaskAlpha.from = 0.0f;
        blackMaskAlpha.to = 1.0f;
        blackMaskAlpha.duration = 0.5f;

        yield return new WaitForSeconds(0.5f);
        if (EP2_OutroObject != null) {
            EP2_OutroObject.SetActive(false);
        }
        yield return new WaitForSeconds(0.5f);
        AudioController.Play("Ding");

        yield return new WaitForSeconds(1);
        // The ending animator is switched on and the boss mode is set to "End" while the screen is
        // black, so the change is not seen. The fade-out one second later then reveals the result.
        SetEffectStart(new Vector3(400, 435, 0), true);
        if (OutroAnim != null) {
            OutroAnim.gameObject.SetActive(true);
        }

        setEP2BossMode("End");
        HidePlayers();

        yield return new WaitForSeconds(1);
        blackMaskAlpha.from = 1.0f;
        blackMaskAlpha.to = 0.0f;
        blackMaskAlpha.duration = 0.5f;

        blackMaskAlpha.ResetToBeginning();
        blackMaskAlpha.PlayForward();

        yield return new WaitForSeconds(4f);
        AudioController.Play("SE_zombie_dash");

        yield return new WaitForSeconds(2.7f);
        // The white tween flashes in over 0.2s. After 0.5s, grayscale and an orange filter (1,
        // 0.5, 0) are switched on as the white fades out. After 3.1s + 0.7s, a second flash covers
        // turning both effects off. This frames a 3.8s tinted stretch between two flashes.
        whiteMaskAlpha.from = 0.0f;
        whiteMaskAlpha.to = 1.0f;
        whiteMaskAlpha.duration = 0.2f;
        whiteMaskAlpha.ResetToBeginning();
        whiteMaskAlpha.PlayForward();

        yield return new WaitForSeconds(0.5f);
        SetGrayscale(true);
        photoFilter.enabled = true;
        photoFilter.color = new Color(1, 0.5f, 0);
        whiteMaskAlpha.from = 1.0f;
        whiteMaskAlpha.to = 0.0f;
        whiteMaskAlpha.duration = 0.5f;
        whiteMaskAlpha.ResetToBeginning();
        whiteMaskAlpha.PlayForward();

        yield return new WaitForSeconds(3.1f);
        whiteMaskAlpha.from = 0.0f;
        whiteMaskAlpha.to = 1.0f;
        whiteMaskAlpha.duration = 0.5f;
        whiteMaskAlpha.ResetToBeginning();
        whiteMaskAlpha.PlayForward();

        yield return new WaitForSeconds(0.7f);
        SetGrayscale(false);
        photoFilter.enabled = false;
        whiteMaskAlpha.from = 1.0f;
        whiteMaskAlpha.to = 0.0f;
        whiteMaskAlpha.duration = 0.2f;
        whiteMaskAlpha.ResetToBeginning();
        whiteMaskAlpha.PlayForward();

        yield return new WaitForSeconds(1);
        // Sixteen "Bad_signal" plays come with shrinking gaps, from 0.75s down to 0.1s, 4.5s in
        // all, so the signal seems to speed up before the power cue that follows 0.98s later.
        string BadSignal = "Bad_signal";

        AudioController.Play(BadSignal);
        yield return new WaitForSeconds(0.75f);
        AudioController.Play(BadSignal);
        yield return new WaitForSeconds(0.6f);
        AudioController.Play(BadSignal);
        yield return new WaitForSeconds(0.5f);
        AudioController.Play(BadSignal);
        yield return new WaitForSeconds(0.4f);
        AudioController.Play(BadSignal);
        yield return new WaitForSeconds(0.35f);
        AudioController.Play(BadSignal);
        yield return new WaitForSeconds(0.32f);
        AudioController.Play(BadSignal);
        yield return new WaitForSeconds(0.30f);
        AudioController.Play(BadSignal);
        yield return new WaitForSeconds(0.28f);
        AudioController.Play(BadSignal);
        yield return new WaitForSeconds(0.25f);
        AudioController.Play(BadSignal);
        yield return new WaitForSeconds(0.2f);
        AudioController.Play(BadSignal);
        yield return new WaitForSeconds(0.15f);
        AudioController.Play(BadSignal);
        yield return new WaitForSeconds(0.1f);
        AudioController.Play(BadSignal);
        yield return new WaitForSeconds(0.1f);
        AudioController.Play(BadSignal);
        yield return new WaitForSeconds(0.1f);
        AudioController.Play(BadSignal);
        yield return new WaitForSeconds(0.1f);
        AudioController.Play(BadSignal);
        yield return new WaitForSeconds(0.98f);
        AudioController.Play("SchoolMaster_power");
        yield return new WaitForSeconds(1.2f);
        ShakeCamera.Shake(12, 3.0f);
        AudioController.Play("SE_SAVE");

        yield return new WaitForSeconds(0.55f);
        // The red mask uses depth 100, below the black mask at 101. The wait after it is exactly
        // its 1.67s fade, so the final fade to black starts as the red finishes.
        redMask = NGUITools.AddChild<UI2DSprite>(gameObject);
        redMask.sprite2D = Utility.LoadResource<Sprite>("Data/Sprites/Red.png");
        redMask.SetDimensions(1680, 800);
        redMask.depth = 100;
        TweenAlpha redMaskAlpha = redMask.gameObject.AddComponent<TweenAlpha>();
        redMaskAlpha.from = 0.0f;
        redMaskAlpha.to = 1.0f;
        redMaskAlpha.duration = 1.67f;
        redMaskAlpha.ResetToBeginning();
        redMaskAlpha.PlayForward();

        yield return new WaitForSeconds(1.67f);
        blackMaskAlpha.from = 0.0f;
        blackMaskAlpha.to = 1.0f;
        blackMaskAlpha.duration = 0.5f;

        blackMaskAlpha.ResetToBeginning();
        blackMaskAlpha.PlayForward();

        yield return new WaitForSeconds(1.0f);
        Utility.SetActive(defense2_ending, true);
        yield return new WaitForSeconds(2.5f);
        Utility.SetActive(defense2_ending, false);

        OnDefense2OutroEnd();
    }

    void OnDefense2Ep2Stage2End(bool stopCoroutine = false) {
        // The coroutine handle is kept in _ep2Stage2Coroutine, so the running sequence can be
        // stopped with StopCoroutine.
        _ep2Stage2Coroutine = StartCoroutine(PostOnDefense2Ep2Stage2End(stopCoroutine));
    }

    /// <summary>
    /// Undoes the setup from PostOnDefense2Ep2Stage2End at any point: it turns both circle mask
    /// renderers back on, destroys the dark mask and trap tile if they exist, releases the camera
    /// target and clears _duringCameraMoveEffect. The null checks let it run even when nothing was
    /// created.
    /// </summary>
    public void ClearEp2Stage2Directing() {
        circleMask.GetComponent<MeshRenderer>().enabled = true;
        circleMask.quad.GetComponent<MeshRenderer>().enabled = true;

        if (_darkMask != null) {
            NGUITools.Destroy(_darkMask.gameObject);
        }
        if (_trapTileSprite != null) {
            NGUITools.Destroy(_trapTileSprite.gameObject);
        }

        followCamera.SetTarget(null);
        _duringCameraMoveEffect = false;
    }

    /// <summary>
    /// Shows a trap tile opening beneath the players. The camera follows a tile at (2080, 2720)
    /// under a 0.35 dark overlay, and after 2s the tile animates and players show shock. The
    /// overlay then darkens and the camera drops 1500 units, after which the masks are restored and
    /// the temporary objects removed. The whole sequence takes about 3.3s.
    /// </summary>
    IEnumerator PostOnDefense2Ep2Stage2End(bool stopCoroutine = false) {
        _duringCameraMoveEffect = true;

        Vector2 endPoint = new Vector2(2080, 2720);

        _trapTileSprite = NGUITools.AddChild<GameSprite>(worldCanvas.gameObject);
        _trapTileSprite.resourceSprite = ResourceManager.Get().GetSprite("downtile");
        _trapTileSprite.actionName = "Action";
        _trapTileSprite.SetOriginPosition(endPoint);

        circleMask.GetComponent<MeshRenderer>().enabled = false;
        circleMask.quad.GetComponent<MeshRenderer>().enabled = false;

        // The tile becomes the camera target, so the view jumps to it at once. The circle mask is
        // hidden first so it does not cover the tile.
        followCamera.SetTarget(_trapTileSprite.gameObject);

        _darkMask = NGUITools.AddChild<UI2DSprite>(gameObject);
        _darkMask.sprite2D = Utility.LoadResource<Sprite>("Data/Sprites/Black.png");
        _darkMask.SetDimensions(1680, 800);
        _darkMask.alpha = 0.35f;
        _darkMask.depth = 100;

        yield return new WaitForSeconds(2.0f);

        _trapTileSprite.Play(-1);
        AudioController.Play("Target_chair");
        ShowPlayersEmoticon("shock_long", 3);

        yield return new WaitForSeconds(0.3f);
        // The dark overlay deepens from 0.35 to 0.75 in 0.15s, just as the camera starts moving.
        TweenAlpha ta = _darkMask.gameObject.AddComponent<TweenAlpha>();
        ta.from = 0.35f;
        ta.to = 0.75f;
        ta.duration = 0.15f;
        ta.ResetToBeginning();
        ta.PlayForward();

        // The camera walks from its current position to a point 1500 units lower, with 1.0 given
        // as the third argument.
        CameraWalking(followCamera.transform.position, followCamera.transform.position - new Vector3(0, 1500, 0), 1.0f);

        yield return new WaitForSeconds(0.5f);
        // These steps match ClearEp2Stage2Directing, but the camera target is released only after
        // the shake, 0.5s later, so the view stays put until then.
        circleMask.GetComponent<MeshRenderer>().enabled = true;
        circleMask.quad.GetComponent<MeshRenderer>().enabled = true;

        if (_darkMask != null) {
            NGUITools.Destroy(_darkMask.gameObject);
        }
        if (_trapTileSprite != null) {
            NGUITools.Destroy(_trapTileSprite.gameObject);
        }

        yield return new WaitForSeconds(0.5f);
        ShakeCamera.Shake(12, 0.7f);

        followCamera.SetTarget(null);
        _duringCameraMoveEffect = false;
    }

    #endregion

    #region 디펜스 ep3 보스

    /// <summary>
    /// Unlike the other outros, this one neither raises _isDuringDefense2Outro nor calls
    /// OnDefense2OutroEnd. It only starts a 0.5s fade and ends at once.
    /// </summary>
    IEnumerator Defense2Ep3Stage0Outro() {
        FadeOut(0.5f);
        yield break;
    }

    IEnumerator Defense2Ep3Stage1Intro() {
        _isDuringDefense2Intro = true;
        // This creates IntroAnim and IntroAnim2 and places the invisible walls, so it must run
        // before either animator is triggered below.
        InitEP3Stage1Directing();
        
#region 박사의 대화

        ChattingManager.Get().SetOneLineUI();

        SetEffectStart(new Vector3(432, 670, -2000), false);
        IntroAnim.SetTrigger("Start");
        // Waiting for the end of the frame lets the "Start" state render once before the black
        // cover is removed.
        yield return new WaitForEndOfFrame();
        Utility.SetActive(black, false);

        yield return new WaitForSeconds(2f);
        ShakeCamera.Shake(10, 1.5f);

        // Together with the next wait, this leaves 2.5s between the first shake and the apology
        // emoticon.
        yield return new WaitForSeconds(0.5f);

        yield return new WaitForSeconds(2f);
        ShowPlayersEmoticon("sorry", 1);

        yield return new WaitForSeconds(2f);
        ShowPlayersEmoticon("shock_long", 1);
        ShakeCamera.Shake(5, 0.5f);

        yield return new WaitForSeconds(2f);
        ShakeCamera.Shake(5, 0.5f);

        yield return new WaitForSeconds(2f);
        // The camera moves from the intro animator near x 432 to the zombie animator placed at x
        // 9400.
        terrain.followCamera.SetTarget(IntroAnim2.gameObject);

        IntroAnim2.SetTrigger("Start");
        yield return new WaitForEndOfFrame();
        ShakeCamera.Shake(3, 3);
        yield return new WaitForSeconds(3f);

#endregion

        OnDefense2IntroEnd();
    }

    IEnumerator Defense2Ep3Stage1Outro() {
        _isDuringDefense2Outro = true;

        // The escape animation and effect both sit at x 10064. Its waits add up to 1.5 + 0.5 + 0.5
        // + 10 = 12.5s before the black-out.
        GameObject outroPrefab = Resources.Load("Animations/Defense2/Ep3_Stage1_Ending", typeof(GameObject)) as GameObject;
        OutroAnim = NGUITools.AddChild(worldCanvas.gameObject, outroPrefab.gameObject).GetComponent<Animator>();
        OutroAnim.transform.localPosition = new Vector3(10064, 432);
        OutroAnim.gameObject.SetActive(true);
        
#region 도망 효과
        OutroAnim.SetTrigger("Start");

        SetEffectStart(new Vector3(10064, 432, -2000), false);
        yield return new WaitForSeconds(1.5f);

        ShakeCamera.Shake(8, 0.5f);
        yield return new WaitForSeconds(0.5f);
        ShakeCamera.Shake(2, 0.5f);
        yield return new WaitForSeconds(10f);
#endregion

        // 엔딩 화면
        BlackOut();
        yield return new WaitForEndOfFrame();

        OnDefense2OutroEnd();
    }

    void InitEP3Stage1Directing() {
        // Builds a column of seven tiles of item 6301 just past the camera's right edge, at x =
        // camera x + orthoWidth / 2 + 32 and y = target y + 32·i for i from 0 to 6. For example,
        // with camera x 1000 and orthoWidth 800, the column sits at x 1432 and rises 0 to 192
        // above the target. The tiles they replace are recorded with their positions in
        // oldInvisibleWalls, which is cleared first. followCamera.target must be set when this
        // runs.
        invisibleWall = new ItemTile(6301);

        oldInvisibleWalls.Clear();
        for (int i = 0; i < 7; ++i) {
            Vector2 pos = new Vector2(followCamera.transform.position.x + (followCamera.orthoWidth / 2) + 32, followCamera.target.transform.position.y + (32 * i));
            oldInvisibleWalls.Add(new OldItemTile(terrain.GetItemTile(pos), pos));
            terrain.SetItemTile(pos, invisibleWall);
        }

        GameObject introPrefab = Resources.Load("Animations/Defense2/Ep3_Stage1_Intro", typeof(GameObject)) as GameObject;
        IntroAnim = NGUITools.AddChild(worldCanvas.gameObject, introPrefab.gameObject).GetComponent<Animator>();
        IntroAnim.transform.localPosition = new Vector3(432, 720); // 432, 720
        IntroAnim.gameObject.SetActive(true);

        GameObject introZombiePrefab = Resources.Load("Animations/Defense2/Ep3_Stage1_Intro_Zombie", typeof(GameObject)) as GameObject;
        IntroAnim2 = NGUITools.AddChild(worldCanvas.gameObject, introZombiePrefab.gameObject).GetComponent<Animator>();

        IntroAnim2.transform.localPosition = new Vector3(9400, 432);
        IntroAnim2.gameObject.SetActive(true);

        // The pool prefab is added only when PoolManager has no pool named Ep3BossSkillEffect, so
        // repeated init does not add a second copy as long as that pool is registered under that
        // name.
        if (!PathologicalGames.PoolManager.Pools.ContainsKey("Ep3BossSkillEffect")) {
            GameObject poolPrefab = Resources.Load("Animations/Defense2/Pool_Ep3BossSkill", typeof(GameObject)) as GameObject;
            NGUITools.AddChild(worldCanvas.gameObject, poolPrefab).GetComponent<PathologicalGames.SpawnPool>();
        }

        _stageInited = true;
    }

    void ClearEP3Stage1Directing() {
        // Removes the episode 3 skill pool by name. If no such pool is registered, it does
        // nothing.
        if (PathologicalGames.PoolManager.Pools.ContainsKey("Ep3BossSkillEffect")) {
            PathologicalGames.PoolManager.Pools.Destroy("Ep3BossSkillEffect");
        }
    }

    void OnDefense2Ep3Stage1CameraSetting(int unitID, int speed) {
        // This works as a toggle. The first call locks the camera onto unit unitID and starts the
        // flow at that speed. The next call, while flowing, ends it. If the unit is not found,
        // nothing changes and the following call takes this branch again.
        if (!followCamera.IsFlow) {
            var unit = GetUnitByID(unitID);
            if (unit != null) {
                unit.SetBoxColider(false);
                followCamera.SetTarget(unit.gameObject);
                followCamera.SetSpeed(speed);
                // LateUpdate is called directly so the camera snaps to the new target before the
                // flow starts. The flow offset is -0.45 × -orthoWidth on x: with orthoWidth 800,
                // the camera leads the unit by 360 units to the right.
                followCamera.LateUpdate();
                followCamera.SetFlow(true, new Vector3(-0.45f * -followCamera.orthoWidth, 0));
                _duringCameraMoveEffect = true;

                threeHeadZombieObject.SetActive(true);
                threeHeadZombieObject.transform.localScale = new Vector3(1.7f, 1.7f, 1);
            }
        }
        else {
            followCamera.SetFlow(false, Vector3.zero);

            Utility.SetActive(progressPanel, false);

            oldInvisibleWalls.Clear();
            _duringCameraMoveEffect = false;

            // After the flow ends, the camera goes back to the local player, or to the observed
            // target in observer mode.
            if (!ObserverMode) {
                followCamera.SetTarget(player.gameObject);
            }
            else {
                SetCameraToTarget();
            }

            threeHeadZombieObject.SetActive(false);
        }
    }

    IEnumerator Defense2Ep3Stage2Intro() {
        _isDuringDefense2Intro = true;
        // InitEP3Stage2Directing creates DJBossSkill, so the "Start" trigger below depends on it
        // having run.
        DF2EP3DirectingClear();
        InitEP3Stage2Directing();

        SetEffectStart(new Vector3(2020, 1600, -2000), false);
        DJBossSkill.SetTrigger("Start");
        yield return new WaitForEndOfFrame();
        Utility.SetActive(black, false);

        yield return new WaitForSeconds(0.5f);
        ShowPlayersEmoticon("question", 1);

        // The camera walks 32 units down over the given duration and is then held there by SetFix
        // until it is retargeted to the boss.
        Vector3 targetPos = followCamera.transform.position - new Vector3(0, 32, 0);
        CameraWalking(followCamera.transform.position, targetPos, 1);
        followCamera.SetFix(true, targetPos);
        yield return new WaitForSeconds(2.5f);

        followCamera.SetTarget(DJBossSkill.gameObject);
        // Orthographic size sets the half-height of the view, so 150 is a close-up, 320 a wide
        // shot, and 200 the size gameplay resumes with.
        followCamera.GetCamera.orthographicSize = 150;
        yield return new WaitForSeconds(4f);

        // The view is pinned at (1296, 1420) and zoomed out, then drifts 20 units up. The music
        // starts 1.2s into the drift, and the intro ends 2.8s later.
        terrain.followCamera.SetFix(true, new Vector3(1296, 1420, -2000));
        followCamera.GetCamera.orthographicSize = 320;
        yield return new WaitForEndOfFrame();
        CameraWalking(followCamera.transform.position, followCamera.transform.position + new Vector3(0, 20, 0), 4);

        yield return new WaitForSeconds(1.2f);
        AudioController.PlayMusic("BGM_EP3_STAGE2");
        yield return new WaitForSeconds(2.8f);

        followCamera.GetCamera.orthographicSize = 200;
        OnDefense2IntroEnd();
    }

    IEnumerator Defense2Ep3Stage2Outro() {
        _isDuringDefense2Outro = true;

        // The boss skill coroutine is stopped before the "End" trigger, so no skill fires during
        // the outro. The waits total 15.5s before the black-out.
        if (_djSkillCoroutine != null) {
            StopCoroutine(_djSkillCoroutine);
        }
        DJBossSkill.SetTrigger("End");
        SetEffectStart(new Vector3(1296, 1647, -2000), false);
        HidePlayers();

        followCamera.GetCamera.orthographicSize = 150;

        yield return new WaitForSeconds(0.5f);
        ShakeCamera.Shake(2, 0.5f);
        yield return new WaitForSeconds(1f);
        ShakeCamera.Shake(2, 0.5f);
        yield return new WaitForSeconds(13.5f);

        // 엔딩 화면
        BlackOut();
        yield return new WaitForEndOfFrame();

        OnDefense2OutroEnd();
    }

    void InitEP3Stage2Directing() {
        // Clear runs first, so any earlier DJBossSkill instance is destroyed before a new one
        // takes its place in the field, and only one boss animator remains.
        ClearEP3Stage2Directing();

        GameObject bossPrefab = Resources.Load("Animations/Defense2/Ep3_Stage2_Boss", typeof(GameObject)) as GameObject;
        DJBossSkill = NGUITools.AddChild(worldCanvas.gameObject, bossPrefab).GetComponent<Animator>();
        DJBossSkill.transform.localPosition = new Vector3(1296, 1647, -225.7f);
        _stageInited = true;
    }

    void ClearEP3Stage2Directing() {
        // After this call, DJBossSkill still points to the destroyed object. The next
        // InitEP3Stage2Directing replaces it.
        if (DJBossSkill != null) {
            NGUITools.Destroy(DJBossSkill.gameObject);
        }
    }

    #endregion
}
