/*
 * Defines the outer timeline event, which wraps a content block with the sender's LINE id and
 * fixed event and channel values, and the thumbnail with its fixed size and image.
 */
using System;
using Global;

public class TimelineJsonBase
{
    private static string EVENT_TYPE = "134068900600015603";
    private static string TO_CHANNEL = "1341209950";

    //필수 json 파라미터
    public string eventType;
    public string from;
    public string toChannel;
    public TimelineJsonContent content;

    public TimelineJsonBase(int feedNo)
    {
        eventType = EVENT_TYPE; //타임라인 api 명세서에 정해진 값
        toChannel = TO_CHANNEL;     //타임라인 api 명세서에 정해진 값
        // GetUserID returns null before login, and from is then null as well.
        from = LineManager.Get().GetUserID();
        content = new TimelineJsonContent(feedNo);
    }
}


[Serializable]
public class TimelineJsonThumbnail
{
    private const int HEIGHT = 256;
    private const int WIDTH = 256;
    private const string URL = "http://zh-cdn-tw.talvavio.com/APP_ICON_Android_256.png";

    public int height;
    public int width;
    public string url;

    public TimelineJsonThumbnail()
    {
        height = HEIGHT;
        width = WIDTH;
        url = URL;
    }
}
