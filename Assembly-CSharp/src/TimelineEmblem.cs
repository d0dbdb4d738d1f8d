/*
 * Builds a feed 3 timeline post whose object is the emblem's name; an unknown emblem id leaves the
 * template unset.
 */
using System;

[Serializable]
public class TimelineEmblem : TimelineJsonBase
{
    private const int FEED_NO = 3;

    public TimelineEmblem(int emblemIdx)
        : base(FEED_NO)
    {
        ResourceEmblem emblem = ResourceManager.Get().GetEmblemByID(emblemIdx);
        if (emblem != null)
        {
            content.template = new TimelineTemplate(new TimelineDictionary(emblem.name));
        }
    }
}
