// Part of the game server stand-in: the channel and the events that it sends with each login. The channel's server
// id and name come from the settings GAME_SERVER_ID (default 1) and GAME_SERVER_NAME; the events from a data file
// beside accounts.txt, one a line: "notice ID PACKAGE", "ad ID PACKAGE" or "crossreward APPID".
using System;
using System.Collections.Generic;
using System.IO;
using sylefen;

namespace GameServer
{
    public class Events
    {
        public TNoticeEvent noticeEvent;
        public readonly List<TNoticeAD> noticeAds = new List<TNoticeAD>();
        public readonly List<string> crossRewardAppIDs = new List<string>();

        public static Events Load(string path)
        {
            Events events = new Events();
            foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
            {
                string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 3 && parts[0] == "notice")
                {
                    events.noticeEvent = new TNoticeEvent();
                    events.noticeEvent.id = parts[1];
                    events.noticeEvent.packageID = parts[2];
                }
                else if (parts.Length == 3 && parts[0] == "ad")
                {
                    TNoticeAD ad = new TNoticeAD();
                    ad.eventID = parts[1];
                    ad.packageName = parts[2];
                    events.noticeAds.Add(ad);
                }
                else if (parts.Length == 2 && parts[0] == "crossreward")
                {
                    events.crossRewardAppIDs.Add(parts[1]);
                }
            }
            return events;
        }
    }

    public partial class GameServerStandIn
    {
        public Events events = new Events();

        private static TChannel Channel()
        {
            TChannel channel = new TChannel();
            string id = Environment.GetEnvironmentVariable("GAME_SERVER_ID");
            channel.serverID = string.IsNullOrEmpty(id) ? 1 : int.Parse(id);
            channel.name = Environment.GetEnvironmentVariable("GAME_SERVER_NAME") ?? "Server " + channel.serverID;
            return channel;
        }

        private void AddChannelAndEvents(LoginResult result)
        {
            result.channel = Channel();
            result.noticeEvent = events.noticeEvent;
            result.otherNoticeADs.AddRange(events.noticeAds);
            result.crossRewardAppIDs.AddRange(events.crossRewardAppIDs);
        }
    }
}
