/*
 * Shows a warning sprite whose look depends on a distance. Callers store state through SetWarn and
 * SetWarnDistance, and LateUpdate applies it each frame, picking one of four levels.
 */
using UnityEngine;

public class Panel_NormalWarning : MonoBehaviour
{
    [SerializeField]
    private UISprite _warningSprite;

    [SerializeField]
    private TweenPosition _warningSpriteTween;

    private bool _showWarning;
    private float _distance;
    private bool _outRangeDisabled;
    private float LV1_DISTANCE = 650f;
    private float LV2_DISTANCE = 400f;
    private float LV3_DISTANCE = 200f;

    public int level;

    /// <summary>
    /// The default distance of -1 is below any positive threshold, so it gives level 3.
    /// </summary>
    public void SetWarn(bool set, float distance = -1, bool outRangeDisabled = false)
    {
        _showWarning = set;
        _distance = distance;
        _outRangeDisabled = outRangeDisabled;
    }

    public void SetWarnDistance(float lv1, float lv2, float lv3)
    {
        LV1_DISTANCE = lv1;
        LV2_DISTANCE = lv2;
        LV3_DISTANCE = lv3;
    }

    public bool IsWarnActive()
    {
        return _warningSprite.isActiveAndEnabled;
    }

    private void LateUpdate()
    {
        _warningSprite.enabled = _showWarning;
        _warningSpriteTween.enabled = _showWarning;

        // Checks run from the nearest band outward and assume lv3 < lv2 < lv1; with defaults, a
        // distance of 300 fails < 200 but passes < 400, giving level 2 and Warning_3.
        if (_distance < LV3_DISTANCE)
        {
            level = 3;
            _warningSprite.spriteName = "Warning_4";
            _warningSpriteTween.enabled = true;
        }
        else if (_distance < LV2_DISTANCE)
        {
            level = 2;
            _warningSprite.spriteName = "Warning_3";
            _warningSpriteTween.enabled = true;
        }
        else if (_distance < LV1_DISTANCE)
        {
            level = 1;
            _warningSprite.spriteName = "Warning_2";
            _warningSpriteTween.enabled = true;
        }
        else
        {
            level = 0;
            _warningSprite.spriteName = "Warning_1";
            _warningSpriteTween.enabled = false;
            // Beyond the outer threshold, the sprite is hidden only when outRangeDisabled was
            // passed to SetWarn.
            if (_outRangeDisabled)
                _warningSprite.enabled = false;
        }
    }
}
