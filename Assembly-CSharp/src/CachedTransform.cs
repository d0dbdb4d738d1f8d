using UnityEngine;

/// <summary>
/// Base for scripts that use their transform every frame: it is looked up once and kept.
/// </summary>
public class CachedTransform : MonoBehaviour
{
    private Transform _transform;

    public new Transform transform
    {
        get
        {
            if (_transform == null)
                _transform = base.transform;
            return _transform;
        }
    }
}
