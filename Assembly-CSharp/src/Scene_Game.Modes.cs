using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using sylefen;

/// <summary>
/// Scene_Game for its mode manager: the server's packets for units, skills, item tiles, fields and map objects handed
/// to the manager's hooks, the player's shots and item tile requests, the story animations with their skip button,
/// and the single story's panels and item rows.
/// </summary>
public partial class Scene_Game
{
    public UILabel nameLabel;
    public UILabel modeLabel;
    public UILabel singleCoinAmount;
    public UIPanel playersPanel;
    public UIButton _specialActionButton;
    public UIButton singleStoryMenuButton;
    public GameObject macroPanel;
    public GameObject waitingPanel;
    public GameObject inventoryPanel;
    public GameObject reviveItemPanel;
    public GameObject skipButton;
    public Panel_Mission missionPanel;

    // The single story's panels, loaded when it starts.
    [HideInInspector]
    public Panel_LoadData singleGameLoadData;
    [HideInInspector]
    public Panel_SingleGotItem singleGotItem;
    [HideInInspector]
    public SingleSaveData SingleSaveData;
    [HideInInspector]
    public GameObject ssEp2Sight;
    [HideInInspector]
    public Panel_SingleStoryStart singleStoryStartPanel;
    [HideInInspector]
    public Panel_SingleStoryModeSelect singleStoryModeSelectPanel;

    /// <summary>
    /// The story animation that plays, or null.
    /// </summary>
    public PlayingAnimation playingAnimation;

    /// <summary>
    /// The single story's manager, with the room's saved story; the room waits on the story's waiting field.
    /// </summary>
    private static ModeManagerBase NewSingleStory(Room room)
    {
        Mode39Manager_SINGLE_STORY manager = new Mode39Manager_SINGLE_STORY(room);
        TSingleModeInfo info = room.troom.singleModeInfo;
        if (info != null)
        {
            Get().SetTerrain(info.waitingField);
            manager.SetModeInfo(info);
        }
        return manager;
    }

    private void SetTerrain(int dataID)
    {
        ResourceMap map = ResourceManager.Get().getMapByID(dataID);
        terrain.dataID = dataID;
        terrain.mapData = map != null ? map.mapData : new MapData();
    }

    /// <summary>
    /// The server's packets for the game being played; true when taken.
    /// </summary>
    private bool HandleModePacket(Packet packet)
    {
        ModeManagerBase manager = room.modeManager;
        Mode39Manager_SINGLE_STORY story = manager as Mode39Manager_SINGLE_STORY;
        switch (packet.type)
        {
            case Packet.Type.UNIT_JOINED:
                AddUnit(Utility.GetExtensible<UnitJoined>(packet).unit);
                break;
            case Packet.Type.UNIT_ATTACKED:
                UnitAttacked attacked = Utility.GetExtensible<UnitAttacked>(packet);
                MovableUnit unit = GetUnitByID((int)attacked.unitID);
                if (unit != null && manager.HandleUnitAttacked(GetUnitByID((int)attacked.attackerID), unit, attacked.skillID))
                    unit.unitInfo.hp = attacked.hp;
                break;
            case Packet.Type.PUT_ITEM_TILE:
                PutItemTile(Utility.GetExtensible<PutItemTile>(packet).itemTile);
                break;
            case Packet.Type.FIELD_UPDATED:
                FieldUpdated field = Utility.GetExtensible<FieldUpdated>(packet);
                SetTerrain(field.dataID);
                manager.HandleMapLevel(field.level);
                RefreshMode();
                return true;
            case Packet.Type.EVENT_TOUCHED:
                EventTouched touched = Utility.GetExtensible<EventTouched>(packet);
                MapData.MapObject mapObject = terrain.GetMapObjectByName(touched.name);
                if (mapObject != null)
                    manager.HandleMapObjectTouched(mapObject, ResourceManager.Get().getSkillByID(touched.skillID));
                break;
            case Packet.Type.SHOW_EFFECT:
                ShowEffect effect = Utility.GetExtensible<ShowEffect>(packet);
                PlayAnimation(effect.name, effect.skippable, effect.duration);
                return true;
            case Packet.Type.SEND_SINGLE_MODE_INFO:
                if (story == null)
                    return false;
                story.SetModeInfo(Utility.GetExtensible<SendSingleModeInfo>(packet).info);
                break;
            case Packet.Type.SEND_BEST_SINGLE_RECORDS:
                if (story == null)
                    return false;
                story.SetBestRecords(Utility.GetExtensible<SendBestSingleRecords>(packet).infos);
                return true;
            case Packet.Type.SCRIPT_CUSTOM_EVENT:
                FireCustomEvent e = Utility.GetExtensible<FireCustomEvent>(packet);
                if (story == null || e.type != (int)sylefen.Constants.MapEvent.C_CURRENT_VARIABLE)
                    return false;
                // A discovery starts the sighting countdown: the same state again leaves it running.
                if (story.isDiscovered != (e.@params[0] == 1))
                    story.isDiscovered = e.@params[0] == 1;
                story.isExistCrow = e.@params[1] == 1;
                break;
            default:
                return false;
        }
        RefreshPlay();
        return true;
    }

    /// <summary>
    /// A unit joins the map; the player's own takes its quick slot skills as its one-shot skills, and the camera
    /// follows it.
    /// </summary>
    private void AddUnit(TUnit info)
    {
        MovableUnit unit = new GameObject("Unit" + info.id).AddComponent<MovableUnit>();
        unit.transform.SetParent(transform);
        unit.unitInfo = info;
        if (info.position.Count >= 2)
            unit.transform.localPosition = new Vector3(info.position[0], info.position[1]);
        units.Add(unit);
        if (unit.isMe)
        {
            player = unit;
            List<int> ids = info.settings != null ? info.settings.quickSkillIDs : new List<int>();
            for (int i = 0; i < oneshotSkill.Length; i++)
                oneshotSkill[i] = i < ids.Count ? ResourceManager.Get().getSkillByID(ids[i]) : null;
            SetCameraToTarget();
        }
        unit.nameLabel.text = info.name;
        Utility.SetActive(unit.nameLabel, room.modeManager.ShowUnitName(unit, true));
    }

    /// <summary>
    /// An item tile in the cell (x, y) of the map, with its animation when it has one.
    /// </summary>
    private void PutItemTile(TItemTile info)
    {
        ItemTile tile = new ItemTile(info.tileID);
        terrain.SetItemTile(new Vector2(info.x * Terrain.TILE_SIZE, info.y * Terrain.TILE_SIZE), tile);
        ItemTileUnit unit = new ItemTileUnit(tile);
        GameObject anim = Resources.Load<GameObject>("ItemTiles/" + tile.data.name);
        if (anim != null)
            unit.animPrefabGameObject = NGUITools.AddChild(gameObject, anim);
        room.modeManager.HandleMakeItemTile(unit);
    }

    /// <summary>
    /// The player asks for the action of the item tile at pos: the request goes to the server when the mode lets it.
    /// </summary>
    public void RequestItemTileAction(Vector2 pos)
    {
        ItemTile tile = terrain.GetItemTile(pos);
        if (tile == null || !room.modeManager.HandleRequestItemTileAction(tile))
            return;
        RequestItemTileAction request = new RequestItemTileAction();
        request.name = tile.data.name;
        request.position.Add(pos.x);
        request.position.Add(pos.y);
        request.playerPosition.Add(player.transform.localPosition.x);
        request.playerPosition.Add(player.transform.localPosition.y);
        ClientManager.SendPacket(Packet.Type.REQUEST_ITEM_TILE_ACTION, request);
    }

    /// <summary>
    /// The player shoots the skill of a slot, at target or at no one: the shot goes to the server when the mode lets
    /// it, aimed at target only when the mode's skills may hit it.
    /// </summary>
    public void ShootSkill(int slot, MovableUnit target)
    {
        ResourceSkill skill = skills[slot];
        if (skill == null)
            return;
        ModeManagerBase manager = room.modeManager;
        long targetID = target != null && manager.IsSkillAttackable(player, target) ? target.unitInfo.playerID : 0;
        Vector3 pos = player.transform.localPosition;
        if (!manager.HandleShootSkill(skill.id, targetID, pos, Vector3.zero, false))
            return;
        ShotSkill shot = new ShotSkill();
        shot.skill = new TShotSkill();
        shot.skill.skillID = skill.id;
        shot.skill.unitID = player.unitInfo.id;
        shot.skill.position.Add(pos.x);
        shot.skill.position.Add(pos.y);
        shot.targetPlayerID = targetID;
        ClientManager.SendPacket(Packet.Type.SHOT_SKILL, shot);
    }

    /// <summary>
    /// A story animation plays for duration seconds; the skip button shows if the mode lets it.
    /// </summary>
    public void PlayAnimation(string name, bool skippable, float duration)
    {
        PlayingAnimation animation = new PlayingAnimation();
        animation.name = name;
        animation.skippable = skippable;
        playingAnimation = animation;
        _isDuringEffect = true;
        skipButton.SetActive(room.modeManager.EnableSkipBtn());
        StartCoroutine(EndAnimationAfter(animation, duration));
    }

    private IEnumerator EndAnimationAfter(PlayingAnimation animation, float duration)
    {
        yield return new WaitForSeconds(duration);
        if (playingAnimation == animation)
            EndAnimation(false);
    }

    /// <summary>
    /// The animation ends. One that ran to its end tells the mode manager (ANIMATION_END); whoever skips one does.
    /// </summary>
    public void EndAnimation(bool skipped)
    {
        playingAnimation = null;
        _isDuringEffect = false;
        skipButton.SetActive(false);
        if (skipped)
            return;
        room.modeManager.HandleClientGameEvent(Constants.ClientGameEvent.ANIMATION_END, null);
        RefreshPlay();
    }

    public void OnClickSkipBtn()
    {
        room.modeManager.OnClickSkipBtn();
        RefreshPlay();
    }

    /// <summary>
    /// Objects of a prefab under Resources, under the scene (NGUI) or the canvas (UGUI) unless parent is given.
    /// </summary>
    public T LoadNGUIPrefab<T>(string name, Vector3 pos) where T : Component
    {
        GameObject ui = NGUITools.AddChild(gameObject, Resources.Load<GameObject>(name));
        ui.transform.localPosition = pos;
        return ui.GetComponent<T>();
    }

    public GameObject LoadUGUIPrefab(string path, Vector3 pos, Transform parent)
    {
        GameObject ui = Instantiate(Resources.Load<GameObject>(path));
        ui.transform.SetParent(parent != null ? parent : canvas.transform);
        ui.transform.localPosition = pos;
        return ui;
    }

    // The single story's rows of items: the revive items, and the other items held.
    public InventoryItemPrefab InitReviveItemUI(ResourceItem item)
    {
        return InitItemUI(reviveItemPanel, item);
    }

    public InventoryItemPrefab InitInventoryItemUI(ResourceItem item)
    {
        return InitItemUI(inventoryPanel, item);
    }

    private static InventoryItemPrefab InitItemUI(GameObject row, ResourceItem item)
    {
        InventoryItemPrefab ui = NGUITools.AddChild(row, Resources.Load<GameObject>("InventoryItemPrefab")).GetComponent<InventoryItemPrefab>();
        ui.itemID = item.id;
        ui.icon.spriteName = item.name;
        return ui;
    }

    public void ClearReviveItemUI()
    {
        foreach (Transform child in reviveItemPanel.transform)
            Destroy(child.gameObject);
    }

    public void DestroyInventoryItemUI(InventoryItemPrefab ui)
    {
        Destroy(ui.gameObject);
    }
}
