// Stand-in for the game server's answers in the game scene: the drawing toggle (the player's new state, type 1 for on)
// and the role select (FireCustomEvent type 89: action 0 open [1 or 0], 1 select [role, player id], 2 deselect [role],
// 3 ready [role]): a free role goes to who asks, giving up the one held; role 0 gives it up; a ready role is kept.
// Each change goes to every client; OpenRoleSelect opens and closes it.
using System.Collections.Generic;
using sylefen;

namespace GameServer
{
    public partial class GameServerStandIn
    {
        private const int RoleSelectEvent = 89;

        private readonly HashSet<Connection> _decorating = new HashSet<Connection>();
        private readonly Dictionary<int, int> _roleHolders = new Dictionary<int, int>();
        private readonly HashSet<int> _readyRoles = new HashSet<int>();

        private void ToggleDecorate(Connection client)
        {
            DrawingModeRequest answer = new DrawingModeRequest();
            lock (_decorating)
            {
                answer.type = _decorating.Remove(client) ? 0 : 1;
                if (answer.type == 1)
                    _decorating.Add(client);
            }
            Send(client, Packet.Type.DRAW_DECORATE_TOGLE, answer);
        }

        public void OpenRoleSelect(bool open)
        {
            lock (_roleHolders)
            {
                _roleHolders.Clear();
                _readyRoles.Clear();
            }
            PushRoleEvent(0, open ? 1 : 0);
        }

        private void CustomEvent(FireCustomEvent e)
        {
            if (e.type != RoleSelectEvent)
                return;
            int action = e.@params[0], role = e.@params[1];
            lock (_roleHolders)
            {
                if (action == 1)
                {
                    int player = e.@params[2], held = 0;
                    foreach (KeyValuePair<int, int> holder in _roleHolders)
                        if (holder.Value == player)
                            held = holder.Key;
                    if (_readyRoles.Contains(held) || _roleHolders.ContainsKey(role))
                        return;
                    if (held != 0)
                    {
                        _roleHolders.Remove(held);
                        PushRoleEvent(2, held);
                    }
                    if (role != 0)
                    {
                        _roleHolders[role] = player;
                        PushRoleEvent(1, role, player);
                    }
                }
                else if (action == 3 && _roleHolders.ContainsKey(role) && _readyRoles.Add(role))
                {
                    PushRoleEvent(3, role);
                }
            }
        }

        private void PushRoleEvent(params int[] args)
        {
            FireCustomEvent e = new FireCustomEvent();
            e.type = RoleSelectEvent;
            e.@params.AddRange(args);
            PushMessage(Packet.Type.FIRE_CUSTOM_EVENT, e);
        }
    }
}
