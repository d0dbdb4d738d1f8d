/*
 * Raid event info panel. Init shows the remaining HP and a progress bar, or shows the clear result
 * if HP is already gone, and sets a fixed deadline. Each LateUpdate counts down to that deadline
 * on the local clock and switches to an end message once it passes. SetClear and SetFailure swap
 * the info for a result sprite.
 */
using UnityEngine;

public class Panel_HalloweenRaidInfo : MonoBehaviour
{
    [SerializeField] private UILabel _leftHP;
    [SerializeField] private UILabel _leftTime;
    [SerializeField] private UIProgressBar _progressBar;
    [SerializeField] private UISprite _resultSprite;

    private System.DateTime dateTime;

    public void Init(int hp, int maxHP)
    {
        if (hp <= 0)
        {
            SetClear();
            return;
        }

        Utility.SetActive(_leftTime, true);
        Utility.SetActive(_leftHP, true);
        Utility.SetActive(_progressBar, true);
        Utility.SetActive(_resultSprite, false);


        _leftHP.text = hp.ToMoneyNum();
        // Float division gives the fill ratio; for example, 250 of 1000 HP fills 0.25.
        _progressBar.value = (float)hp / maxHP;

        dateTime = new System.DateTime(2017, 10, 31, 23, 59, 59);
    }

    public void SetClear()
    {
        Utility.SetActive(_leftTime, false);
        Utility.SetActive(_leftHP, false);
        Utility.SetActive(_progressBar, false);
        Utility.SetActive(_resultSprite, true);

        _resultSprite.spriteName = "Halloween_Event_TXT_CLEAR";
        _resultSprite.MakePixelPerfect();
    }

    public void SetFailure()
    {
        Utility.SetActive(_leftTime, false);
        Utility.SetActive(_leftHP, false);
        Utility.SetActive(_progressBar, false);
        Utility.SetActive(_resultSprite, true);

        _resultSprite.spriteName = "Halloween_Event_TXT_FAIL";
        _resultSprite.MakePixelPerfect();
    }

    void LateUpdate()
    {
        // Until Init sets it, dateTime is DateTime.MinValue, so the end message shows.
        if (dateTime > System.DateTime.Now)
        {
            var timeSpan = dateTime - System.DateTime.Now;
            // Remaining time prints as whole days, then two-digit hours, minutes and seconds.
            _leftTime.text = string.Format("남은 시간 {0:0}일 {1:00}시간 {2:00}분 {3:00}초", timeSpan.Days, timeSpan.Hours,
                timeSpan.Minutes, timeSpan.Seconds);
        }
        else
        {
            _leftTime.text = "이벤트 종료";
        }
    }
}
