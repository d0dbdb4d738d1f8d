/*
 * Role selection panel. Clicking a role or the ready button only sends a custom event, and the
 * displayed state changes only through SetRoleSelect, SetRoleDeselect and SetRoleReady. Init must
 * run before those calls because it builds the role-to-button map they look up, and all of them
 * ignore unknown roles. Player control is turned off while the panel is enabled, and a countdown
 * label updates every frame.
 */
using System.Collections.Generic;
using sylefen;
using UnityEngine;

public class Panel_EP4RoleSelect : MonoBehaviour
{
    [SerializeField] private UILabel _counter;
    [SerializeField] private RoleSelectButton[] _roleSelectButtons;
    [SerializeField] private UIImageButton _readyButton;
    [SerializeField] private UISprite _readyButtonBgSprite;

    private float _remainTime;

    private int _selectedRole;
    private bool _isReady;

    private Dictionary<int, RoleSelectButton> roleSelectButtonMap;

    private void OnEnable()
    {
        Scene_Game.Get().SetController(false);
    }

    private void OnDisable()
    {
        Scene_Game.Get().SetController(true);
    }

    public void Init()
    {
        // Starts at 21, so the truncated label shows 20 once the first frame's time is subtracted.
        _remainTime = 21f;
        _selectedRole = 0;
        _isReady = false;

        roleSelectButtonMap = new Dictionary<int, RoleSelectButton>();

        for (var i = 0; i < _roleSelectButtons.Length; i++)
        {
            _roleSelectButtons[i].Init();
            // Removing the handler before adding it keeps repeated Init calls from registering
            // OnRoleSelect twice.
            _roleSelectButtons[i].onClicked -= OnRoleSelect;
            _roleSelectButtons[i].onClicked += OnRoleSelect;

            // Dictionary.Add throws on a duplicate key, so each button needs a distinct Role.
            roleSelectButtonMap.Add(_roleSelectButtons[i].Role, _roleSelectButtons[i]);
        }

        _readyButton.enabled = true;
        _readyButtonBgSprite.alpha =1f;
    }

    public void OnClickReady()
    {
        // 0 means no role, so ready is only requested once the player holds a role.
        if (_selectedRole <= 0) return;

        ClientManager.SendPacket(Packet.Type.FIRE_CUSTOM_EVENT, new FireCustomEvent
        {
            type = Scene_Game.ROLE_SELECT_EVENT,
            @params =
            {
                Scene_Game.ROLE_READY,_selectedRole
            }
        });
    }

    private void OnRoleSelect(int role)
    {
        if (!roleSelectButtonMap.ContainsKey(role)) return;
        if (_isReady) return;

        if (_selectedRole == role)
        {
            // Clicking the role you already hold sends role 0, which is a request to release it.
            // Clicking a role that someone else holds is ignored.
            role = 0;
        }
        else if (roleSelectButtonMap[role].IsSelected)
        {
            return;
        }

        ClientManager.SendPacket(Packet.Type.FIRE_CUSTOM_EVENT, new FireCustomEvent
        {
            type = Scene_Game.ROLE_SELECT_EVENT,
            @params =
            {
                Scene_Game.ROLE_SELECT, role, (int)GameManager.Get().myPlayer.id
            }
        });
    }

    public void SetRoleSelect(int role, int id)
    {
        if (!roleSelectButtonMap.ContainsKey(role)) return;

        var players = Scene_Game.Get().room.playerList;
        for (var i = 0; i < players.Count; i++)
        {
            if (players[i].id == id)
            {
                roleSelectButtonMap[role].SetSelected(players[i].@public.name);
            }
        }

        // Only the local player's selection updates _selectedRole; for other ids the method just
        // labels the button with that player's name.
        if (GameManager.Get().myPlayer.id == id)
        {
            _selectedRole = role;
        }
    }

    public void SetRoleDeselect(int role)
    {
        if (!roleSelectButtonMap.ContainsKey(role)) return;

        if (_selectedRole == role)
        {
            _selectedRole = 0;
        }

        roleSelectButtonMap[role].SetDeselected();
    }

    public void SetRoleReady(int role)
    {
        if (!roleSelectButtonMap.ContainsKey(role)) return;

        roleSelectButtonMap[role].SetReady();

        // When the local role becomes ready, the ready button is disabled and dimmed to 0.3 alpha,
        // and _isReady makes OnRoleSelect ignore further clicks.
        if (role == _selectedRole)
        {
            _readyButton.enabled = false;
            _readyButtonBgSprite.alpha = 0.3f;
            _isReady = true;
        }

    }

    private void Update()
    {
        _remainTime -= Time.deltaTime;
        _counter.text = ((int)_remainTime).ToString();
    }
}
