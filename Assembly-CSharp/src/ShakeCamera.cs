using UnityEngine;

/// <summary>
/// Shakes the game's camera (the object that carries it): for duration seconds it stands amount world units to one
/// side and the other in turn, a frame each, then back in its place.
/// </summary>
public class ShakeCamera : MonoBehaviour
{
    private static ShakeCamera _instance;

    public float amount;
    public float timeLeft;

    void Awake()
    {
        _instance = this;
    }

    public static void Shake(float amount, float duration)
    {
        if (_instance == null)
            return;
        _instance.amount = amount;
        _instance.timeLeft = duration;
    }

    void LateUpdate()
    {
        timeLeft -= Time.deltaTime;
        float x = timeLeft <= 0f ? 0f : Time.frameCount % 2 == 0 ? amount : -amount;
        transform.localPosition = new Vector3(x, 0f, transform.localPosition.z);
    }
}
