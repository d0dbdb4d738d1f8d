/*
 * Switches the scale between full size and 0.9 every half second, because _dt grows by two per
 * second; for example, 1.4 truncates to 1, which is odd, so the scale is 0.9.
 */
using UnityEngine;
using DG.Tweening;

public class TweenScaler : CachedTransform {
    float _dt;

    static Vector3 NINETY = new Vector3(0.9f, 0.9f);

    void Start() {
        _dt = 0;
    }

    void Update() {
        _dt += Time.deltaTime * 2;
        if ((int)(_dt) % 2 == 0) {
            transform.localScale = Vector3.one;
        } else {
            transform.localScale = NINETY;
        }
    }
}
