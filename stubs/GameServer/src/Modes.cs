// Stand-in for the game server's single story script: its variables (the player discovered, a crow present), which a
// test sets with SetStoryVariables and the client asks for with SCRIPT_CUSTOM_EVENT S_REQUEST_CURRENT_VARIABLE; both
// get FireCustomEvent C_CURRENT_VARIABLE with [discovered, crow] as 1 or 0.
using sylefen;

namespace GameServer
{
    public partial class GameServerStandIn
    {
        private readonly bool[] _storyVariables = new bool[2];

        public void SetStoryVariables(bool discovered, bool crow)
        {
            lock (_storyVariables)
            {
                _storyVariables[0] = discovered;
                _storyVariables[1] = crow;
                PushMessage(Packet.Type.SCRIPT_CUSTOM_EVENT, StoryVariables());
            }
        }

        private void ScriptEvent(Connection client, FireCustomEvent e)
        {
            // Under the lock, so no answer of older variables comes after a change.
            lock (_storyVariables)
            {
                if (e.type == (int)Constants.MapEvent.S_REQUEST_CURRENT_VARIABLE)
                    Send(client, Packet.Type.SCRIPT_CUSTOM_EVENT, StoryVariables());
            }
        }

        private FireCustomEvent StoryVariables()
        {
            FireCustomEvent e = new FireCustomEvent();
            e.type = (int)Constants.MapEvent.C_CURRENT_VARIABLE;
            e.@params.Add(_storyVariables[0] ? 1 : 0);
            e.@params.Add(_storyVariables[1] ? 1 : 0);
            return e;
        }
    }
}
