using System;

[Serializable]
public class TimelineJsonContent
{
    private static string CREATE = "create";
    private static int API_VER = 2; //무름 api 버전 2
    public static string URL = "[{\"device\" : \"ANDROID\", \"targetUrl\" : \"?packageId=com.talvavio.zh.line\"}, {\"device\" : \"IPHONE\", \"targetUrl\" : \"line3rdp.com.talvavio.zh.line://\"}]";
    /// <summary>
    /// url is serialized as this number, and the posting code swaps its decimal text for the URL
    /// array. The number must therefore appear nowhere else in the serialized post.
    /// </summary>
    public static int URL_REPLACE = 1012934245; //replace url of cs with this value

    //필수 json 파라미터
    public int apiVer;          //타임라인 api 명세서에 정해진 값
    public string cmd;          //타임라인 api 명세서에 정해진 값
    public int channelId;       //타임라인 api 명세서에 정해진 값
    public string device;       //타임라인 api 명세서에 정해진 값
    public string region;       //타임라인 api 명세서에 정해진 값
    public int feedNo;          //타임라인의 번호 -> feed1로 하고 표시될 무름 이미지와 텍스트를 등록했다면 feed2는 api 명세서에 그 다음 항목으로 수정해서 올리는 식으로 feed 별로 달라짐 -> 3, 4, 5 ...
    public bool test;           //true이면 테스트, false이면 빌드해서 배포시 보게됨 -> 그 후 수정은 불가능함
    public string userMid;      //사용자 id(이것은 라인의 유저id)
    public TimelineJsonThumbnail thumbnail; //타임라인이름(?)을 클릭했을시 다운받을 라인스토어(PC는 googleplay에서 다운받게 됨. iOS는 앱스토어에서 다운받게됨)
    public TimelineTemplate template; //타임라인 내용
    public int url; //타임라인 다운받을 마켓 url(custom type)

    public TimelineJsonContent(int feedNo)
    {
        apiVer = API_VER;
        cmd = CREATE;
        channelId = LineManager.LINE_CHANNELING_ID;
        device = "android";
        region = Global.GlobalManager.Get().NationShortName();
        this.feedNo = feedNo;
        // Posts stay marked as test until Constants.LINE_RELEASED is true.
        test = !Constants.LINE_RELEASED;
        userMid = LineManager.Get().GetUserID();
        thumbnail = new TimelineJsonThumbnail();
        // Placeholder only. It is turned into the URL array after serialization.
        url = URL_REPLACE;
    }
}
