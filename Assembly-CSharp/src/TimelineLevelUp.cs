/*
 * Builds a feed 2 timeline post whose object is the player's current level as text.
 */
using System;

[Serializable]
public class TimelineLevelUp : TimelineJsonBase
{
    private const int FEED_NO = 2;

    public TimelineLevelUp()
        : base(FEED_NO)
    {
        content.template = new TimelineTemplate(new TimelineDictionary(GameManager.Get().myPlayer.tplayer.@public.level.ToString()));
    }
}
