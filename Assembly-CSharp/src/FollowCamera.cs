using System;
using UnityEngine;

/// <summary>
/// The game's camera rig. It follows its target (a unit, an animation), or stands fixed at a point, or walks
/// from one point to another over a time; flowing, it runs ahead of its target by an offset and closes in at
/// its speed (world units a second). GetCamera is the camera that it carries; orthoWidth is the width of the
/// world that the camera shows.
/// </summary>
public class FollowCamera : MonoBehaviour
{
    [SerializeField]
    private Camera _camera;

    public GameObject target;
    public float speed;

    private bool _flow;
    private Vector3 _flowOffset;
    private bool _fix;
    private Vector3 _fixPosition;
    private Vector3 _walkFrom;
    private Vector3 _walkTo;
    private float _walkTime;
    private float _walkDuration;

    public Camera GetCamera
    {
        get { return _camera; }
    }

    public bool IsFlow
    {
        get { return _flow; }
    }

    public float orthoWidth
    {
        get { return _camera.orthographicSize * 2f * Screen.width / Screen.height; }
    }

    /// <summary>
    /// Follows target from now on (null: stays where it is); a fixed camera is freed.
    /// </summary>
    public void SetTarget(GameObject target)
    {
        this.target = target;
        _fix = false;
    }

    public void SetSpeed(int speed)
    {
        this.speed = speed;
    }

    public void SetFlow(bool flow, Vector3 offset)
    {
        _flow = flow;
        _flowOffset = offset;
    }

    public void SetFix(bool fix, Vector3 pos)
    {
        _fix = fix;
        _fixPosition = pos;
    }

    /// <summary>
    /// Moves from one point to the other over duration seconds; a fixed camera then stays where the walk ends.
    /// </summary>
    public void Walk(Vector3 from, Vector3 to, float duration)
    {
        _walkFrom = from;
        _walkTo = to;
        _walkTime = 0f;
        _walkDuration = duration;
        transform.position = from;
    }

    public void LateUpdate()
    {
        if (_walkTime < _walkDuration)
        {
            _walkTime += Time.deltaTime;
            float t = Math.Min(1f, _walkTime / _walkDuration);
            transform.position = _walkFrom + (_walkTo - _walkFrom) * t;
            _fixPosition = transform.position;
            return;
        }
        if (!_fix && target == null)
            return;
        Vector3 goal = _fixPosition;
        if (!_fix)
        {
            goal = target.transform.position + (_flow ? _flowOffset : Vector3.zero);
            goal.z = transform.position.z;
        }
        Vector3 way = goal - transform.position;
        float length = (float)Math.Sqrt(way.x * way.x + way.y * way.y + way.z * way.z);
        float step = speed * Time.deltaTime;
        transform.position = _flow && !_fix && length > step ? transform.position + way * (step / length) : goal;
    }
}
