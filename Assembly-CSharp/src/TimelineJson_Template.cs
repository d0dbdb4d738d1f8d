using System;
using Global;

[Serializable]
public class TimelineDictionary
{
    // feed No. 상관없이 dynamic objects로 게임과 서버에서 전해주는 값
    public string _owner;
    public string _service;
    public string @object;
    public TimelineDictionary(string @object)
    {
        // The player must already be loaded: myPlayer.tplayer.@public is read without a null
        // check.
        _owner = GameManager.Get().myPlayer.tplayer.@public.name; //게임에서 정해지는 값(user nickname)
        _service = GlobalUtility.GetGameName(GlobalManager.Get().language); //게임에서 정해지는 값(게임에서 쓰이는 언어. 각 나라 lang 값은 GameName 참고.)
        this.@object = @object; //각 feedNo 별로 다른 세부 정보(level, emblem index, gallery index ...)
    }
}

[Serializable]
public class TimelineTemplate
{
    // feed no 상관없이
    // titleText, mainText, subText는 각 게임 국가 버전에 맞는 문구가 표시됨
    public TimelineDictionary dynamicObjs;
    public string titleText;
    public string mainText;
    public string subText;
    public TimelineTemplate(TimelineDictionary dict)
    {
        dynamicObjs = dict;
        // The texts are read from the localizer when the template is built, so they follow the
        // language active at that moment.
        titleText = LocalizerUtility.Localized("LineTimelineTitleText"); //일단은 game version clientText.csv(각 국가별 다름)에서 가져옴
        mainText = LocalizerUtility.Localized("LineTimelineMainText"); //일단은 game version clientText.csv(각 국가별 다름)에서 가져옴
        subText = LocalizerUtility.Localized("LineTimelineSubText"); //일단은 game version clientText.csv(각 국가별 다름)에서 가져옴
    }
}
