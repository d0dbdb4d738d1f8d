/*
 * Shows the current mission on a label and can play a highlight animation over it, which hides
 * itself after two seconds.
 */
using System.Collections;
using UnityEngine;

public class Panel_Mission : MonoBehaviour
{
    [SerializeField]
    private UILabel _label;

    private GameObject _missionAnim;
    /// <summary>
    /// Set by SetMission and consumed on the next Update, which shows the animation and starts its
    /// two-second hide timer.
    /// </summary>
    private bool _setMissionAnim;

    private void Update()
    {
        if (_setMissionAnim) 
        {
            _missionAnim.SetActive(true);
            Utility.StartCoroutine(MissionAnimDisable());
            _setMissionAnim = false;
        }
    }

    public string GetCurMission()
    {
        return _label.text;
    }

    /// <summary>
    /// 미션 텍스트 쓰기
    /// </summary>
    /// <param name="text">미션 내용</param>
    /// <param name="highlight">하이라이트 여부</param>
    public void SetMission(string text, bool highlight = false)
    {
        // Empty or unchanged text returns early, so repeating the same mission never replays the
        // highlight.
        if (Utility.IsNullOrEmpty(text) || _label.text == text)
        {
            return;
        }

        _label.text = text;

        if (highlight)
        {
            // The highlight prefab is loaded and attached under the label only once, then reused
            // for later highlights.
            if(_missionAnim == null)
            {
                GameObject prefab = Resources.Load<GameObject>("Animations/Tutorial/Tutorial_Story_Focus_Mission");
                _missionAnim = NGUITools.AddChild(_label.gameObject, prefab);
            }
            _setMissionAnim = true;
        }
    }

    /// <summary>
    /// 튜토리얼 미션 애니메이션 비활성화 함수
    /// </summary>
    private IEnumerator MissionAnimDisable()
    {
        yield return new WaitForSeconds(2f);
        _missionAnim.SetActive(false);
    }
}
