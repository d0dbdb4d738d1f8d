using UnityEngine;

/// <summary>
/// Turns its object once round about z over the tween's duration.
/// </summary>
public class Rotation360 : UITweener
{
    protected override void OnUpdate(float factor)
    {
        transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, -360f * factor));
    }
}
