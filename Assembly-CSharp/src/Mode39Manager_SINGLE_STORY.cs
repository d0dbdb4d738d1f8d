/*
 * Runs the client side of the single-story mode. SetModeInfo is the main entry point: it copies
 * the server's episode progress into one shared ModeInfo, and the UI methods then redraw revive
 * counters, other inventory icons, the trophy label and the waiting-room panels from that copy. In
 * episode EP2, setting isDiscovered starts a 30-second countdown in Update that sends a custom
 * event when it runs out, and it also swaps the two views of the lab item tile. On EP2's start
 * map, a meal-battle mini-game is built in HandleMapLevel and moved along by ANIMATION_END events.
 * While it plays, it takes over the skill slots, shooting and touches on food objects. RefreshGUI
 * calls Start to load the panels if they have not been loaded yet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using sylefen;

public class Mode39Manager_SINGLE_STORY : ModeManagerBase
{
    /// <summary>
    /// The text after a prefix is parsed as a number. For example, "DIALOG_12" gives dialog index
    /// 12 and "FOOD_3" gives food index 3.
    /// </summary>
    private const string FOOD_OBJECT_PREF = "FOOD_";
    private const string DIALOG_OBJECT_PREF = "DIALOG_";
    private const string DIALOG_OBJECT_ONCE_PREF = "DIALOG_ONCE_";
    private const string CHECKPOINT_PREF = "CHECKPOINT_";
    public const string TROPHY_NAME = "Trophy";
    public const string TROPHY_SPRITE_NAME = "Olivia_Item_03";
    /// <summary>
    /// Wraps the collected count in an NGUI colour tag, so 3 of 10 trophies shows as 3/10 with only
    /// the 3 coloured.
    /// </summary>
    private const string TROPHY_UI_STRING = "[FFFE01]{0}[-]/{1}";

    private const int CROW_ID = 7015;
    private const int CROW_BOSS_ID = 7016;
    /// <summary>
    /// Compared with an item tile's data id in HandleMakeItemTile to find the lab tile.
    /// </summary>
    private const int LAB_ID = 704;
    /// <summary>
    /// Terrain id of the map where the EP2 meal battle runs.
    /// </summary>
    private const int EP2_START_MAP = 7100;

    /// <summary>
    /// Client copy of one episode's progress. The constructor uses -1 to mean "not set" for
    /// episode, waitingFieldID and startMap, and maxTrophy is left at 0.
    /// </summary>
    public class ModeInfo
    {
        public int episode;
        public bool hasSaveData;
        public int waitingFieldID;
        public Dictionary<int, int> inventoryItems;
        public int trophy;
        public int savedTrophy;
        public int needGasAmount;
        public bool normalQuit;
        public float playTime;
        public int startMap;
        public int progressPercent;
        public int maxTrophy;
        public bool reviveItemBonus;

        public ModeInfo()
        {
            episode = -1;
            waitingFieldID = -1;
            hasSaveData = false;
            inventoryItems = new Dictionary<int, int>();
            trophy = 0;
            savedTrophy = 0;
            needGasAmount = 0;
            normalQuit = false;
            playTime = 0f;
            startMap = -1;
            progressPercent = 0;
            reviveItemBonus = false;
        }
    }

    /// <summary>
    /// One instance is kept and overwritten in place by SetModeInfo, so a reference returned by
    /// GetModeInfo sees later updates.
    /// </summary>
    private readonly ModeInfo _modeinfo = new ModeInfo();
    /// <summary>
    /// Keyed by episode number; if two records share an episode, the later one in the list wins.
    /// </summary>
    private readonly Dictionary<int, TSingleModeInfo> _episodeRecordDic = new Dictionary<int, TSingleModeInfo>();
    /// <summary>
    /// Stops InitReviveItemUI from building the revive icons twice for one episode. Clear sets it
    /// back to false when the episode changes.
    /// </summary>
    private bool _inited = false;
    /// <summary>
    /// DIALOG_ONCE_ objects already shown. The list is emptied on entering the WAITING state, so
    /// once-only dialogs can show again after a return to the waiting room.
    /// </summary>
    private List<MapData.MapObject> _shownDialogList = new List<MapData.MapObject>();
    /// <summary>
    /// Set by Start. RefreshGUI calls Start while this is still false.
    /// </summary>
    private bool _uiLoad = false;

    /// <summary>
    /// Revive-type items of the current episode, reloaded by Clear when the episode changes. They
    /// get their own counters and are kept out of the other inventory row.
    /// </summary>
    public List<ResourceItem> reviveItemList = new List<ResourceItem>();
    private List<InventoryItemPrefab> revivieItemUI = new List<InventoryItemPrefab>();
    private List<InventoryItemPrefab> otherInventoryItemUI = new List<InventoryItemPrefab>();

    private ItemTileUnit _labItemUnit;

    /// <summary>
    /// Both timers use -1 to mean idle. Positive values are counted down in Update.
    /// </summary>
    private float _discoveredTimer = -1f;
    private float _controllerTimer = -1f;
    private bool _isDiscovered;
    /// <summary>
    /// While this is true, the discovered countdown pauses and Update does not give control back.
    /// </summary>
    public bool isExistCrow;

    /// <summary>
    /// Created the first time it is needed on the EP2 start map, then reused through Init.
    /// </summary>
    private MiniGame_MealBattle _mealBattle;

    static readonly Vector2 MISSION_POS = new Vector3(-170f, -120f, 0f); 

    public Dictionary<int, TSingleModeInfo> episodeRecordDic { get { return _episodeRecordDic; } }

    /// <summary>
    /// The setter arms a 30-second countdown when set to true and disarms it when set to false,
    /// then refreshes the lab tile views. RefreshGUI writes _isDiscovered directly, which skips
    /// both of these steps.
    /// </summary>
    public bool isDiscovered
    {
        get
        {
            return _isDiscovered;
        }
        set
        {
            _isDiscovered = value;

            if (_isDiscovered)
            {
                _discoveredTimer = 30f;
            }
            else
            {
                _discoveredTimer = -1f;
            }

            SetActiveEp2LabPrefab();
        }
    }

    public Mode39Manager_SINGLE_STORY(Room room)
        : base(room)
    {
    }

    public ModeInfo GetModeInfo()
    {
        return _modeinfo;
    }

    public void SetModeInfo(TSingleModeInfo modeInfo)
    {
        if (modeInfo == null)
            return;

        // Must run before episode is copied, because Clear compares the stored episode with the
        // incoming one to decide whether to reset the per-episode state.
        Clear(modeInfo.episode);

        _modeinfo.episode = modeInfo.episode;
        _modeinfo.hasSaveData = modeInfo.hasSaveData;
        _modeinfo.waitingFieldID = modeInfo.waitingField;

        // If the server list holds an item ID twice, the later amount replaces the earlier one.
        for (int i = 0; i < modeInfo.inventory.Count; ++i)
        {
            TSingleItem item = modeInfo.inventory[i];
            if (_modeinfo.inventoryItems.ContainsKey(item.itemID))
                _modeinfo.inventoryItems[item.itemID] = item.amount;
            else
                _modeinfo.inventoryItems.Add(item.itemID, item.amount);
        }

        _modeinfo.needGasAmount = modeInfo.needGasAmount;

        _modeinfo.normalQuit = modeInfo.normalQuit;

        _modeinfo.trophy = modeInfo.trophy;
        _modeinfo.savedTrophy = modeInfo.savedTrophy;

        _modeinfo.playTime = modeInfo.playTime;

        _modeinfo.startMap = modeInfo.startMap;

        _modeinfo.progressPercent = modeInfo.progressPercent;
        _modeinfo.maxTrophy = modeInfo.maxTrophy;

        _modeinfo.reviveItemBonus = modeInfo.reviveItemBonus;

        // The redraw reads the just-copied values: revive counts, then trophies, then the other
        // icons, and finally the waiting panels.
        SetReviveItemUI();
        SetCoinUI();
        HandleInventoryItemUI();

        RefreshWaitingPanels();
    }

    public void SetBestRecords(List<TSingleModeInfo> bestRecords)
    {
        _episodeRecordDic.Clear();

        for (int i = 0; i < bestRecords.Count; ++i)
        {
            // bestRecords must not be null.
            _episodeRecordDic[bestRecords[i].episode] = bestRecords[i];
        }

        RefreshWaitingPanels();
    }

    private void RefreshWaitingPanels()
    {
        // Only refreshes in the WAITING state with a scene present. The name label changes only
        // when the waiting-field map id resolves to a map.
        if ((room.state == (int)Constants.RoomState.WAITING) && (scene != null))
        {
            ResourceMap res = ResourceManager.Get().getMapByID(_modeinfo.waitingFieldID);
            if (res != null)
                scene.nameLabel.text = res.name;

            if (scene.singleStoryStartPanel != null)
                scene.singleStoryStartPanel.Refresh((SingleStoryConstants.Episode)_modeinfo.episode, _modeinfo.hasSaveData);

            if (scene.singleStoryModeSelectPanel != null)
                scene.singleStoryModeSelectPanel.Refresh((SingleStoryConstants.Episode)_modeinfo.episode);
        }
    }

    private void Clear(int episode)
    {
        // The inventory is always emptied. Revive data, flags and the other icons are reset only
        // when the episode differs.
        _modeinfo.inventoryItems.Clear();
        if (_modeinfo.episode != episode)
        {
            reviveItemList = ResourceManager.Get().GetSaveDataItemsWithType(episode, ResourceItem.SaveItemType.Revive);
            revivieItemUI.Clear();
            _inited = false;
            // Goes through the property, so the countdown is also disarmed and the lab views are
            // refreshed.
            isDiscovered = false;
            isExistCrow = false;
            if (otherInventoryItemUI.Count > 0)
            {
                for (int i=0; i<otherInventoryItemUI.Count; i++)
                {
                    if (otherInventoryItemUI[i] != null)
                        scene.DestroyInventoryItemUI(otherInventoryItemUI[i]);
                }
            }
            otherInventoryItemUI.Clear();
        }
        
    }

    public override void Start()
    {
        base.Start();

        // Each panel is loaded only if it is missing, so a second call from RefreshGUI creates no
        // duplicates.
        if (scene.SingleGamePanelPanel == null)
            scene.SingleGamePanelPanel = scene.LoadNGUIPrefab<Panel_SingleGamePanel>("SingleGameLoad", new Vector3(0f, -60f, 0f));
        if(scene.singleGameLoadData ==null)
            scene.singleGameLoadData = scene.LoadNGUIPrefab<Panel_LoadData>("LoadDataUI", new Vector3(0f, 140f, 0f));
        if (scene.singleGotItem == null)
            scene.singleGotItem = scene.LoadNGUIPrefab<Panel_SingleGotItem>("SingleGotItem", new Vector3(0f, 60f, 0f));
        if (scene.SingleSaveData == null)
            scene.SingleSaveData = scene.LoadNGUIPrefab<SingleSaveData>("SingleSaveData", new Vector3(0f, 240f, 0f));
        if (scene.ssEp2Sight == null)
            scene.ssEp2Sight = scene.LoadUGUIPrefab("Animations/SingleStoryMode/SS_Ep2_Sight", new Vector3(0f, 0f, 450f), null);

        _uiLoad = true;
    }
    public override void Update(float dt)
    {
        base.Update(dt);
        CheckDiscoveredTimer(dt);
        // After SummonCrowEffect takes control away, it comes back 0.7 seconds later unless a crow
        // exists. At dt 0.016 that is about 44 frames.
        if (_controllerTimer > 0f)
        {
            _controllerTimer -= dt;
            if(_controllerTimer <= 0f)
            {
                if (isExistCrow == false)
                    Scene_Game.Get().SetController(true);
            }
        }
    }

    public override void HandleBeginState(int state)
    {
        base.HandleBeginState(state);

        // Entering WAITING forgets the once-only dialogs. MAP_LOADED fades out over 1.2 seconds
        // and then hides the black overlay.
        if (state == (int)Constants.RoomState.WAITING)
        {
            _shownDialogList.Clear();
        }
        else if (state == (int)Constants.RoomState.MAP_LOADED)
        {
            scene.FadeOut(1.2f, () =>
            {
                Utility.SetActive(scene.black, false);
            });
        }
    }

    public override bool HandleUnitAttacked(MovableUnit attacker, MovableUnit attacked, int skillId)
    {
        if (attacked.isMe)
            attacked.stop();

        // The crow boss is stopped at once. Half a second later it plays "damaged", unless a
        // special action has begun by then. The base result is returned in every case.
        if (attacked.unitInfo.@base.dataID == CROW_BOSS_ID)
        {
            attacked.stop();
            Utility.DoAfterSecond(()=>{
                if (!attacked.duringSpecialAction)
                {
                    attacked.SetAction("damaged", false, false, true);
                }
            }, 0.5f);
            
        }
        return base.HandleUnitAttacked(attacker, attacked, skillId);
    }

    public override void RefreshGUI()
    {
        base.RefreshGUI();

        if (_uiLoad == false)
            Start();

        // These fields are written directly, so the discovered countdown and the lab views keep
        // their current state.
        _isDiscovered = false;
        isExistCrow = false;

        scene.SingleGamePanelPanel.Init(this, scene);
        scene.singleGameLoadData.Init(this);

        Utility.SetActive(scene.playersPanel, false);
        scene.macroPanel.SetActive(false);
        Utility.SetActive(scene.modeLabel, false);

        if (Utility.IsActive(scene.SingleGamePanelPanel))
            scene.SingleGamePanelPanel.Refresh(!room.isStarted);

        Utility.SetActive(scene._specialActionButton, GameManager.Get().ActionEnabled && !room.isStarted);
        Utility.SetActive(scene.missionPanel, room.isStarted);
        scene.missionPanel.transform.localPosition = MISSION_POS;

        ResourceMap res = ResourceManager.Get().getMapByID(scene.terrain.dataID);
        if (res != null && !res.IsWaitingField())
            scene.missionPanel.SetMission(res.desc, true);
        // The menu stays enabled when the map is unknown or does not set disableSingleMenu.
        scene.singleStoryMenuButton.isEnabled = (res == null || !res.disableSingleMenu);

        scene.waitingPanel.SetActive(false);

        Utility.SetActive(scene.chattingManager, !scene.isDuringEffect && (GameManager.Get().SingleModeChatOn || !room.isStarted));

        // The start panel is built under the canvas only once. It shows only in WAITING while the
        // black overlay is inactive, and it is moved to the first sibling so it is drawn behind
        // the other canvas children.
        if (scene.singleStoryStartPanel == null)
        {
            GameObject startPanelPrefab = Resources.Load<GameObject>("Panel_SingleStoryStart");
            RectTransform startPanel = UnityEngine.Object.Instantiate(startPanelPrefab).GetComponent<RectTransform>();
            startPanel.SetParent(scene.canvas.transform);
            startPanel.anchoredPosition = new Vector2(0f, -52f);
            startPanel.localScale = Vector3.one;

            scene.singleStoryStartPanel = startPanel.GetComponent<Panel_SingleStoryStart>();
        }

        Utility.SetActive(scene.singleStoryStartPanel, (room.state == (int)Constants.RoomState.WAITING) && !scene.black.isActiveAndEnabled);
        scene.singleStoryStartPanel.transform.SetAsFirstSibling();

        // The mode-select panel is built and opened once. It is closed outside WAITING and moved
        // to the last sibling so it is drawn on top.
        if (scene.singleStoryModeSelectPanel == null)
        {
            GameObject modeSelectPanelPrefab = Resources.Load<GameObject>("Panel_SingleStoryModeSelect");
            RectTransform modeSelectPanel = UnityEngine.Object.Instantiate(modeSelectPanelPrefab).GetComponent<RectTransform>();
            modeSelectPanel.SetParent(scene.canvas.transform);
            modeSelectPanel.anchoredPosition = Vector2.zero;
            modeSelectPanel.localScale = Vector3.one;

            scene.singleStoryModeSelectPanel = modeSelectPanel.GetComponent<Panel_SingleStoryModeSelect>();

            scene.singleStoryModeSelectPanel.Open(false, true);
        }
        if (room.state != (int)Constants.RoomState.WAITING)
            scene.singleStoryModeSelectPanel.Close();
        scene.singleStoryModeSelectPanel.transform.SetAsLastSibling();

        scene.inventoryPanel.SetActive(room.state == (int)Constants.RoomState.PLAYING);

        InitReviveItemUI();

        RefreshWaitingPanels();

        // Runs last, after the flags above have been reset.
        RequestCrowVariable();
    }

    public override void HandleRoomStateChanged(TRoom troom)
    {
        base.HandleRoomStateChanged(troom);

        if (scene != null && scene.player != null)
        {
			CopiedGameSprite sprite = scene.player.sprite.GetComponent<CopiedGameSprite>();
			// In a started EP2 game, the player sprite gets one CopiedGameSprite. It is made with
			// a scale whose y is -1 and is reused afterwards. In all other cases an existing copy
			// is switched off.
			if (room.isStarted && _modeinfo.episode == (int)SingleStoryConstants.Episode.EP2)
			{
				if (sprite == null)
				{
					sprite = scene.player.sprite.gameObject.AddComponent<CopiedGameSprite>();
					sprite.Init(new Vector3(1f, -1f, 1f), -10);
				}
				sprite.Active(true);
			}
			else if (sprite != null)
			{
				sprite.Active(false);
			}
		}

		HandleStateChanged(troom.state);
    }

    /// <summary>
    /// Entering WAVE destroys the meal battle. The field keeps the object, so HandleMapLevel later
    /// calls Init on it instead of building a new one.
    /// </summary>
    void HandleStateChanged(int state)
    {
        if (state == (int)Constants.RoomState.WAVE && _mealBattle != null)
        {
            _mealBattle.Destroy();
        }
    }

    public override bool EnableSkipBtn()
    {
        // Skipping is allowed only while an effect plays and that animation is marked skippable.
        if (scene.isDuringEffect)
        {
            return scene.playingAnimation.skippable;
        }
        return false;
    }

    /// <summary>
    /// Ignores the unit. In EP2, being discovered counts as being near a zombie.
    /// </summary>
    public override bool NearZombie(MovableUnit unit)
    {
        if(_modeinfo.episode == (int)SingleStoryConstants.Episode.EP2)
            if(isDiscovered == true)
                return true;
        return false;
    }

    public override string GetModeMusic(bool nearZombie)
    {
        // In EP2, being near a zombie plays the warning track unless this is a boss map. Every
        // other case uses the map's start music.
        if (_modeinfo.episode == (int)SingleStoryConstants.Episode.EP2)
        {
            if (nearZombie == true && SingleStoryConstants.IsEp2BossMap(scene.terrain.dataID) == false)
            {
                return "BGM_OLIVIA_EP2_WARNING";
            }
        }

        return ResourceManager.Get().getMapByID(scene.terrain.dataID).startMusic;
    }

    public override bool ShowUnitName(MovableUnit unit, bool originValue)
    {
        if (room.isStarted)
            return false;

        return originValue;
    }

    /// <summary>
    /// After the start, EP1 and EP2 put skill 3000 in the first slot and leave the second empty. A
    /// playing meal battle supplies its own skills instead.
    /// </summary>
    public override ResourceSkill[] GetSkills()
    {
        if(room.isStarted)
        {
            if(_modeinfo.episode == (int)SingleStoryConstants.Episode.EP1)
            {
                return new ResourceSkill[] { ResourceManager.Get().getSkillByID(3000), null};
            }
            else if(_modeinfo.episode == (int)SingleStoryConstants.Episode.EP2)
            {
                if(_mealBattle != null && _mealBattle.IsPlaying)
                {
                    return _mealBattle.GetSkills();
                }

                return new ResourceSkill[] { ResourceManager.Get().getSkillByID(3000), null };
            }
            else
            {
                return base.GetSkills();
            }
        }
        else
        {
            return base.GetSkills();
        }
    }

    public override void HandleMapObjectTouched(MapData.MapObject mapObject, ResourceSkill skill)
    {
        // DIALOG_ONCE_ must be checked before DIALOG_, because every once-only name also starts
        // with DIALOG_. A touch blocked by CheckBeforeStartEffect returns before the object is
        // recorded, so it does not use up the dialog.
        if (mapObject.name.StartsWith(DIALOG_OBJECT_ONCE_PREF))
        {
            if (CheckBeforeStartEffect() == false)
                return;

            if (_shownDialogList.Contains(mapObject))
                return;

            // Recorded before the parse, so the object counts as shown even if its suffix does not
            // parse. In that case index stays -1 and is still passed to ShowClientDialog.
            _shownDialogList.Add(mapObject);

            int index = -1;
            try
            {
                index = int.Parse(mapObject.name.Substring(DIALOG_OBJECT_ONCE_PREF.Length));
            }
            catch(Exception)
            {
                Debug.LogError("Mode39 " + scene.terrain.dataID + " " + mapObject.name + " ERROR");
            }


            Scene_Game.Get().npcDialog.ShowClientDialog(index, true);

        }
        else if (mapObject.name.StartsWith(DIALOG_OBJECT_PREF))
        {
            if (CheckBeforeStartEffect() == false)
                return;

            int index = -1;
            try
            {
                index = int.Parse(mapObject.name.Substring(DIALOG_OBJECT_PREF.Length));
            }
            catch (Exception)
            {
                Debug.LogError("Mode39 " + scene.terrain.dataID + " " + mapObject.name + " ERROR");
            }

            Scene_Game.Get().npcDialog.ShowClientDialog(index, true);
        }
        else if (_mealBattle != null && _mealBattle.IsPlaying && mapObject.name.StartsWith(FOOD_OBJECT_PREF))
        {
            int foodIndex = int.Parse(mapObject.name.Substring(FOOD_OBJECT_PREF.Length));
            _mealBattle.HandleSkill(foodIndex - 1, skill.id);
        }
    }

    public override void HandleMapLevel(int level)
    {
        base.HandleMapLevel(level);

        // For level 3 this looks for "CHECKPOINT_3". The meal battle is set up only when no such
        // object exists and the map is EP2's start map.
        if(scene.terrain.GetMapObjectByName(string.Format("{0}{1}", CHECKPOINT_PREF, level)) == null)
        {
            if (_modeinfo.episode == (int)SingleStoryConstants.Episode.EP2 && scene.terrain.dataID == EP2_START_MAP)
            {
                if (_mealBattle == null)
                {
                    _mealBattle = new MiniGame_MealBattle();
                }
                else
                {
                    _mealBattle.Init();
                }
            }
        }
    }

    public override void GetMaskInfo(ref float range, ref CircleMask.Type maskType, ref bool showQuad, ref bool enableMask)
    {
        base.GetMaskInfo(ref range, ref maskType, ref showQuad, ref enableMask);

        // Runs after the base call, so a range of -1 always replaces what the base set. EP2 also
        // hides the quad.
        range = -1f;

        if (_modeinfo.episode == (int)SingleStoryConstants.Episode.EP2) 
            showQuad = false;
    }

    /// <summary>
    /// Returns false only for a null tile or a null action list, and true otherwise. A GEN action
    /// whose param is "CROW" starts the crow effect.
    /// </summary>
    public override bool HandleRequestItemTileAction(ItemTile itemTile)
    {
        if (itemTile == null)
            return false;
        
        List<ResourceItemTile.Action> actions = itemTile.data.actions;
        if (actions == null)
            return false;

        for (int index = 0; index < actions.Count; ++index)
        {
            ResourceItemTile.Action action = actions[index];
            switch (action.type)
            {
                case ResourceItemTile.ActionType.GEN:
                    {
                        if (action.param == "CROW")
                        {
                            SummonCrowEffect();
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        return true;
    }

    public override void HandleMakeItemTile(ItemTileUnit itemTile)
    {
        if(itemTile.itemTile.data.id == LAB_ID)
        {
            // Kept so that later changes to isDiscovered can swap the lab tile's views.
            _labItemUnit = itemTile;
            SetActiveEp2LabPrefab();
        }
    }

    public override void OnClickSkipBtn()
    {
        base.OnClickSkipBtn();

        if (scene.playingAnimation == null)
            return;

        if (scene.playingAnimation.skippable == false)
            return;

        // Ending the animation is then treated as a normal ANIMATION_END, which on the EP2 start
        // map moves the meal battle on a step.
        scene.EndAnimation(true);

        HandleClientGameEvent(Constants.ClientGameEvent.ANIMATION_END, null);
    }
    /// <summary>
    /// Custom Method
    /// </summary>

    public bool HasEnoughReviveItem(ResourceItem item, int amount = 1)
    {
        if (_modeinfo == null)
            return false;
        // Needs the item to be held and in the revive list, with count > amount - 1, that is count
        // ≥ amount. For amount 2 and a count of 1 the result is false.
        if ((_modeinfo.inventoryItems.ContainsKey(item.id)) && reviveItemList.Contains(item) && 
            (_modeinfo.inventoryItems[item.id] > amount - 1))
            return true;
        return false;
    }

    public void InitReviveItemUI()
    {
        // Builds one icon per revive item, then fills in their counts.
        if (_inited == false)
        {
            scene.ClearReviveItemUI();
            for (int index = 0; index < reviveItemList.Count; ++index)
            {
                ResourceItem item = reviveItemList[index];
                InventoryItemPrefab ui = scene.InitReviveItemUI(item);
                revivieItemUI.Add(ui);
            }

            SetReviveItemUI();
            _inited = true;
        }
    }

    public void SetReviveItemUI()
    {
        for (int index = 0; index < revivieItemUI.Count; ++index)
        {
            InventoryItemPrefab item = revivieItemUI[index];
            // An item not in the inventory shows 0.
            if (_modeinfo.inventoryItems.ContainsKey(item.itemID))
                item.SetAmountText(_modeinfo.inventoryItems[item.itemID]);
            else
                item.SetAmountText(0);
        }
    }

    public void SetLoadDataReviveItemUI(InventoryItemPrefab ui, bool format = false)
    {
        int amount = 0;
        // Same lookup for the load-data panel, with 0 when the item is absent. format is passed
        // through unchanged.
        if (_modeinfo.inventoryItems.ContainsKey(ui.itemID))
            amount = _modeinfo.inventoryItems[ui.itemID];

        ui.SetLoadDataAmountText(amount, format);
    }

    /// <summary>
    /// Syncs the non-revive item icons with the inventory: it destroys icons for items no longer
    /// held, then adds icons for new IDs that have a resource entry. isChanged marks any change, so
    /// the row is realigned only when something changed.
    /// </summary>
    public void HandleInventoryItemUI()
    {
        if (scene == null)
            return;

        List<InventoryItemPrefab> removeList = new List<InventoryItemPrefab>();
        bool isChanged = false;
        for(var i =0; i <otherInventoryItemUI.Count; i++)
        {
            InventoryItemPrefab ui = otherInventoryItemUI[i];
            if (!_modeinfo.inventoryItems.ContainsKey(ui.itemID))
            {
                removeList.Add(ui);
                isChanged = true;
            }
        }

        for(var i =0; i <removeList.Count; i++)
        {
            scene.DestroyInventoryItemUI(removeList[i]);
            otherInventoryItemUI.Remove(removeList[i]);
        }

        List<int> keyList = _modeinfo.inventoryItems.Keys.ToList();

        for(var i = 0; i < keyList.Count; i++)
        {
            int id = keyList[i];
            if (!otherInventoryItemUI.Exists(item => item.itemID == id))
            {
                ResourceItem itemInfo = ResourceManager.Get().getItemByID(id);
                if(itemInfo != null)
                {
                    // Revive items already have counters in the revive row, so they get no icon
                    // here.
                    if (reviveItemList.Contains(itemInfo))
                        continue;
                    InventoryItemPrefab ui = scene.InitInventoryItemUI(itemInfo);
                    otherInventoryItemUI.Add(ui);
                    isChanged = true;
                    
                }

            }
        }

        if(isChanged == true)
        {
            MakeInventryUIAlign();
        }
    }

    private void MakeInventryUIAlign()
    {
        // Icons are sorted by itemID and laid out left to right. Each x is the sum of the earlier
        // icons' widths: widths 40, 40 and 50 give x = 0, 40 and 80.
        otherInventoryItemUI.Sort(delegate (InventoryItemPrefab a, InventoryItemPrefab b)
        {
            return a.itemID.CompareTo(b.itemID);
        });

        float lastX = 0;
        for(var i =0; i <otherInventoryItemUI.Count; i++)
        {
            otherInventoryItemUI[i].transform.localPosition = new Vector3(lastX, 0);
            lastX += otherInventoryItemUI[i].icon.width;
        }
    }

    public void SetCoinUI()
    {
        if (scene != null)
        {
            scene.singleCoinAmount.text = string.Format(TROPHY_UI_STRING, _modeinfo.trophy, _modeinfo.maxTrophy);
        }
    }

    public string GetPlayTime()
    {
        float time = _modeinfo.playTime;
        // Formats minutes, then whole seconds, then one decimal digit padded to two. For example,
        // 125.37 gives 2, 5 and 3, which shows as "2:05:03".
        return string.Format("{0}:{1:00}:{2:00}", (int)(time / 60f), (int)(time % 60f), (int)((time - (int)time) * 10f));
    }
    public bool CheckBeforeStartEffect()
    {
        // A dead player always lets the effect start. Otherwise, being discovered in EP2 blocks
        // it.
        if (scene.player.Contains(UnitState.DEAD, true) == true)
            return true;

        if (_modeinfo.episode == (int)SingleStoryConstants.Episode.EP2)
        {
            if (isDiscovered == true)
                return false;
        }
        return true;
    }

    public override bool HandleShootSkill(int skillID, long targetPlayerId, Vector3 pos, Vector3 dir, bool shootSpecial)
    {
        // No skill is shot while the meal battle is playing.
        if (_mealBattle != null && _mealBattle.IsPlaying)
            return false;

        return true;
    }

    public override void HandleClientGameEvent(Constants.ClientGameEvent eventID, string[] paramList)
    {
        switch(eventID)
        {

            case Constants.ClientGameEvent.ANIMATION_END:
                {
                    // IsWin has three states. null starts the game, true destroys it, and false
                    // makes the player send a self-attack of 200. Each ANIMATION_END on the EP2
                    // start map advances one step.
                    if (_modeinfo.episode == (int)SingleStoryConstants.Episode.EP2 && scene.terrain.dataID == EP2_START_MAP && _mealBattle != null)
                    {
                        if (_mealBattle.IsWin == null)
                            _mealBattle.StartGame();
                        else if (_mealBattle.IsWin == true)
                            _mealBattle.Destroy();
                        else if (_mealBattle.IsWin == false)
                            Scene_Game.Get().player.SendSelfAttacked(null, 200);
                    }
                }break;
        }
    }

    public void Win()
    {
        // _mealBattle must already exist.
        _mealBattle.EndGame(true);
    }

    void RequestCrowVariable()
    {
        // Asks the server for the current variables only in a started EP2 game with no animation
        // playing.
        if (room.isStarted == false)
            return;
        if (_modeinfo.episode != (int)SingleStoryConstants.Episode.EP2)
            return;
        if (scene.playingAnimation != null)
            return;

        ClientManager.SendPacket(Packet.Type.SCRIPT_CUSTOM_EVENT, new FireCustomEvent { type = (int)sylefen.Constants.MapEvent.S_REQUEST_CURRENT_VARIABLE });
    }

    /// <summary>
    /// Counts down only in EP2 while discovered, with no crow and off boss maps. The event is sent
    /// once on crossing zero, because the timer stays at or below zero until isDiscovered is set to
    /// true again. From 30 seconds that is 30 seconds of counted time.
    /// </summary>
    void CheckDiscoveredTimer(float dt)
    {
        if (_modeinfo.episode != (int)SingleStoryConstants.Episode.EP2)
            return;
        if (!isDiscovered)
            return;
        if (isExistCrow)
            return;
        if (SingleStoryConstants.IsEp2BossMap(scene.terrain.dataID))
            return;

        if (_discoveredTimer > 0f)
        {
            _discoveredTimer -= dt;
            if (_discoveredTimer <= 0f)
            {
                ClientManager.SendPacket(Packet.Type.SCRIPT_CUSTOM_EVENT, new FireCustomEvent { type = (int)sylefen.Constants.MapEvent.S_DISCOVERED_OVER_THIRTY_SECONDS });
            }
        }
    }

    public void SummonCrowEffect()
    {
        // Update gives control back after 0.7 seconds if no crow exists.
        Scene_Game.Get().SetController(false);
        _controllerTimer = 0.7f;
    }

    void SetActiveEp2LabPrefab()
    {
        if(_labItemUnit != null)
        {
            GameObject animObject = _labItemUnit.animPrefabGameObject;
            if(animObject != null)
            {
                // Child 0 is shown while undiscovered and child 1 while discovered, so the lab's
                // animation prefab needs both children.
                Transform undiscoveredView = animObject.transform.GetChild(0);
                if(undiscoveredView != null)
                {
                    undiscoveredView.gameObject.SetActive(!isDiscovered);
                }

                Transform discoveredView = animObject.transform.GetChild(1);
                if(discoveredView != null)
                {
                    discoveredView.gameObject.SetActive(isDiscovered);
                }
            }
        }
    }
}
