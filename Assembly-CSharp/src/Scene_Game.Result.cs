using System.Collections.Generic;
using sylefen;

/// <summary>
/// The game scene's result (Popup_GameResult, or the old dialog), its EP4 role select and drawing
/// panel, with the server's answers for them.
/// </summary>
public partial class Scene_Game
{
    // The role select's FireCustomEvent: its params are the action and [1 shows, 0 hides], [role,
    // player id], [role] or [role].
    public const int ROLE_SELECT_EVENT = 89;
    public const int ROLE_OPEN = 0;
    public const int ROLE_SELECT = 1;
    public const int ROLE_DESELECT = 2;
    public const int ROLE_READY = 3;

    public Panel_GameResult_Old gameResultPanel;
    public Panel_EP4RoleSelect roleSelectPanel;
    public Panel_Drawing drawingPanel;

    /// <summary>
    /// The player may not stay in the room after this game: the result offers no continue.
    /// </summary>
    public bool mustLeaveAtResult;

    private Popup_GameResult _gameResult;

    public bool ObserverMode
    {
        get { return room.troom.observers.Exists(p => p.id == GameManager.Get().myPlayer.id); }
    }

    // The player stays in the room for its next game.
    public void OnClickResultContinue()
    {
        if (_gameResult != null)
            _gameResult.Close();
        if (Utility.IsActive(gameResultPanel))
            gameResultPanel.show(this, false);
    }

    public void OnClickLeaveRoom()
    {
        LeaveRoom();
    }

    public override void OnBack()
    {
        if (!OnBackBase() && Utility.IsActive(gameResultPanel))
            gameResultPanel.OnBack();
    }

    // The server's answers to the drawing toggle and the role select.
    private bool HandleInGamePacket(Packet packet)
    {
        if (packet.type == Packet.Type.DRAW_DECORATE_TOGLE)
        {
            drawingPanel.SetDecoratable(Utility.GetExtensible<DrawingModeRequest>(packet).type == 1);
            return true;
        }
        if (packet.type != Packet.Type.FIRE_CUSTOM_EVENT)
            return false;
        FireCustomEvent e = Utility.GetExtensible<FireCustomEvent>(packet);
        if (e.type != ROLE_SELECT_EVENT)
            return false;
        List<int> p = e.@params;
        if (p[0] == ROLE_OPEN)
        {
            if (p[1] == 1)
                roleSelectPanel.Init();
            Utility.SetActive(roleSelectPanel, p[1] == 1);
        }
        else if (p[0] == ROLE_SELECT)
            roleSelectPanel.SetRoleSelect(p[1], p[2]);
        else if (p[0] == ROLE_DESELECT)
            roleSelectPanel.SetRoleDeselect(p[1]);
        else if (p[0] == ROLE_READY)
            roleSelectPanel.SetRoleReady(p[1]);
        return true;
    }
}
