/*
 * Builds a feed 4 timeline post whose object is the collection's name; an unknown id leaves the
 * template unset.
 */
using System;

[Serializable]
public class TimelineGallery : TimelineJsonBase
{
    private const int FEED_NO = 4;

    public TimelineGallery(int galleryIdx)
        : base(FEED_NO)
    {
        ResourceCollection gallery = ResourceManager.Get().GetCollectionById(galleryIdx);
        if (gallery != null)
        {
            content.template = new TimelineTemplate(new TimelineDictionary(gallery.name));
        }
    }
}
