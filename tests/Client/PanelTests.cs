/*
 * Drives five panels through their public calls, running a frame wherever a change shows up only
 * on the next update, and reads back the labels, sprites, colours and active flags they leave
 * behind. Each test makes its own panel. The language test sets GlobalManager's nation and
 * language before it opens its panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Global;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests.Client
{
    public class PanelTests : EngineTest
    {
        [Fact]
        public void ScrollableListUGUI_OpensOneCellPerItemAndAClickSelectsAndCloses()
        {
            // The list comes from its Resources prefab. Cells reads the layout's children each
            // time it is called, so every call sees the cells as they were rebuilt by the latest
            // open.
            ScrollableListUGUI list = UnityEngine.Object.Instantiate(Resources.Load<ScrollableListUGUI>("ScrollableListUGUI"));
            GameObject datas = Child<Transform>(list, "_scrollDatas").gameObject;
            Transform layout = Child<Transform>(list, "_scrollLayout");
            List<Text> Cells() => layout.Cast<Transform>().Select(t => t.GetComponent<Text>()).ToList();

            list.Initialize(new List<string> { "a", "b", "c" });
            list.OnClickOpenData();
            Frames(1);
            Assert.Equal(new[] { "a", "b", "c" }, Cells().Select(c => c.text));
            // Cells are named by their index, and the selected one is yellow. Before any click the
            // selected one is index 0.
            Assert.Equal(new[] { "0", "1", "2" }, Cells().Select(c => c.name));
            Assert.Equal(new[] { Color.yellow, Color.white, Color.white }, Cells().Select(c => c.color));
            Assert.True(datas.activeSelf);

            // Clicking the second cell selects "b" and closes the data pane. Reopening the list
            // then moves the yellow highlight to index 1.
            Cells()[1].GetComponent<Button>().onClick.Invoke();
            Assert.Equal("b", list.GetSelectedText().text);
            Assert.False(datas.activeSelf);

            list.OnClickOpenData();
            Frames(1);
            Assert.Equal(new[] { Color.white, Color.yellow, Color.white }, Cells().Select(c => c.color));
        }

        [Fact]
        public void Panel_NormalWarning_LevelAndSpriteFollowTheDistance()
        {
            Panel_NormalWarning warning = Root<Panel_NormalWarning>();
            UISprite sprite = Child<UISprite>(warning, "_warningSprite");
            TweenPosition tween = Child<TweenPosition>(warning, "_warningSpriteTween");
            // Each row is one SetWarn call with its expected level, sprite, visibility and tween
            // state. Distance sets the level: 100 gives 3, 300 gives 2, 500 gives 1 and 700 gives
            // 0, and the sprite is Warning_ followed by level plus one. The tween runs only above
            // level 0. At level 0 with outRangeDisabled the warning hides. With set false it also
            // hides, while level, sprite and tween still follow the distance.
            var cases = new (bool set, float distance, bool outRangeDisabled, int level, string sprite, bool shown, bool tween)[]
            {
                (true, 100, false, 3, "Warning_4", true, true),
                (true, 300, false, 2, "Warning_3", true, true),
                (true, 500, false, 1, "Warning_2", true, true),
                (true, 700, false, 0, "Warning_1", true, false),
                (true, 700, true, 0, "Warning_1", false, false),
                (false, 100, false, 3, "Warning_4", false, true),
            };
            foreach (var c in cases)
            {
                warning.SetWarn(c.set, c.distance, c.outRangeDisabled);
                Frames(1);
                // Comparing one tuple per row makes a failure show all four values of that row
                // together.
                Assert.Equal((c.level, c.sprite, c.shown, c.tween), (warning.level, sprite.spriteName, warning.IsWarnActive(), tween.enabled));
            }
        }

        [Fact]
        public void Panel_HalloweenRaidInfo_ShowsHpClearFailureAndTheCountdown()
        {
            Panel_HalloweenRaidInfo info = Root<Panel_HalloweenRaidInfo>();
            UILabel hp = Child<UILabel>(info, "_leftHP");
            UILabel time = Child<UILabel>(info, "_leftTime");
            UIProgressBar bar = Child<UIProgressBar>(info, "_progressBar");
            UISprite result = Child<UISprite>(info, "_resultSprite");

            // Init takes the remaining and the full HP. 1234 of 4936 is exactly 0.25 on the bar,
            // and the label groups the thousands as "1,234".
            info.Init(1234, 4936);
            Frames(1);
            Assert.Equal(("1,234", 0.25f, true, false), (hp.text, bar.value, time.gameObject.activeSelf, result.gameObject.activeSelf));
            // The fixed end time has passed on this clock.
            Assert.Equal("이벤트 종료", time.text);

            // The private end time is moved to one day, two hours, three minutes and thirty
            // seconds ahead. Only the prefix is checked because the seconds can tick over between
            // setting the time and the frame.
            typeof(Panel_HalloweenRaidInfo).GetField("dateTime", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(info, DateTime.Now.AddDays(1).AddHours(2).AddMinutes(3).AddSeconds(30));
            Frames(1);
            Assert.StartsWith("남은 시간 1일 02시간 03분 ", time.text);

            // Zero HP left counts as a clear: the result sprite replaces the HP, the bar and the
            // countdown. SetFailure then swaps it for the failure sprite.
            info.Init(0, 4936);
            Assert.Equal(("Halloween_Event_TXT_CLEAR", true, false, false, false),
                (result.spriteName, result.gameObject.activeSelf, hp.gameObject.activeSelf, bar.gameObject.activeSelf, time.gameObject.activeSelf));
            info.SetFailure();
            Assert.Equal(("Halloween_Event_TXT_FAIL", true), (result.spriteName, result.gameObject.activeSelf));
        }

        [Fact]
        public void Panel_Mission_SetsNewTextAndShowsTheHighlightForTwoSeconds()
        {
            Panel_Mission mission = Root<Panel_Mission>();
            UILabel label = Child<UILabel>(mission, "_label");

            mission.SetMission("Find the key", true);
            Assert.Equal("Find the key", mission.GetCurMission());
            // The label's only child is the highlight animation object. It is still inactive right
            // after SetMission and is switched on by the next frame.
            GameObject anim = label.transform.Cast<Transform>().Single().gameObject;
            Assert.Equal("Tutorial_Story_Focus_Mission", anim.name);
            Assert.NotNull(anim.GetComponent<Animator>());
            Assert.False(anim.activeSelf);

            // The highlight is on after one frame, still on after four frames and off after the
            // fifth.
            Frames(1);
            Assert.True(anim.activeSelf);
            Frames(3);
            Assert.True(anim.activeSelf);
            Frames(1);
            Assert.False(anim.activeSelf);

            // An unchanged or empty mission is ignored and does not replay the highlight.
            mission.SetMission("Find the key", true);
            mission.SetMission("", true);
            mission.SetMission(null, true);
            Frames(1);
            Assert.Equal(("Find the key", false), (label.text, anim.activeSelf));
        }

        [Fact]
        public void Panel_LanguageSelect_OffersTheNationsLanguagesAndConfirmSetsOne()
        {
            // Taiwan offers two languages and Korean is not one of them, so the first cell starts
            // out highlighted.
            GlobalManager.Get().nation = Nations.TAIWAN;
            GlobalManager.Get().language = Language.KOREAN;
            Panel_LanguageSelect panel = Root<Panel_LanguageSelect>(true);
            panel.gameObject.SetActive(false);

            panel.Show();
            List<Cell_Language> cells = Child<Transform>(panel, "_scrollLayout").Cast<Transform>()
                .Select(t => t.GetComponent<Cell_Language>()).ToList();
            Assert.Equal(new[] { "繁體中文", "English" }, cells.Select(c => Child<Text>(c, "text").text));
            (Color, string)[] Looks() => cells.Select(c => (Child<Text>(c, "text").color, Child<Image>(c, "background").sprite.name)).ToArray();
            Assert.Equal(new[] { (Color.yellow, "pressedTexture"), (Color.white, "normalTexture") }, Looks());

            // Clicking a cell only moves the highlight. GlobalManager's language changes when
            // OnConfirm runs, which also hides the panel.
            cells[1].OnClick();
            Assert.Equal(new[] { (Color.white, "normalTexture"), (Color.yellow, "pressedTexture") }, Looks());
            Assert.Equal(Language.KOREAN, GlobalManager.Get().language);

            panel.OnConfirm();
            Assert.Equal((Language.ENGLISH, false), (GlobalManager.Get().language, panel.gameObject.activeSelf));
        }
    }
}
