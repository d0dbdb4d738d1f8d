// Stand-in for the game server's Defense 2 (mode 22) boss scenes: a test or the example fires the event that starts
// a scene in the clients of the room (FireCustomEvent of a Constants.Defense2Event type, with its parameters).
using sylefen;

namespace GameServer
{
    public partial class GameServerStandIn
    {
        public void FireDefense2Event(Constants.Defense2Event type, params int[] args)
        {
            FireCustomEvent fired = new FireCustomEvent();
            fired.type = (int)type;
            fired.@params.AddRange(args);
            PushMessage(Packet.Type.FIRE_CUSTOM_EVENT, fired);
        }
    }
}
