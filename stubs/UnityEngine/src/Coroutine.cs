// Stands in for the engine's coroutines (Coroutine, YieldInstruction, WaitForSeconds, WaitForEndOfFrame): a routine
// runs to its first yield when started, then on by what it yields: null waits a frame, WaitForSeconds waits host
// time, WaitForEndOfFrame waits for the end of the frame, a Coroutine waits for that one to end, and an IEnumerator
// runs nested. Anything else that must be waited on (a download, WWW) can be an IEnumerator whose MoveNext is true
// while it is not done: it is then run nested, a step each frame.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        readonly MonoBehaviour _owner;
        readonly Stack<IEnumerator> _stack = new Stack<IEnumerator>();
        int _resumeFrame;
        float _resumeTime;
        bool _endOfFrame;
        Coroutine _waitFor;

        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            _owner = owner;
            _stack.Push(routine);
        }

        internal bool Ready(bool endOfFrame)
        {
            if (done || endOfFrame != _endOfFrame)
                return false;
            return Time.frameCount >= _resumeFrame && Time.time >= _resumeTime && (_waitFor == null || _waitFor.done);
        }

        internal void Step()
        {
            _endOfFrame = false;
            _waitFor = null;
            _resumeTime = 0;
            while (!done)
            {
                IEnumerator top = _stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (System.Exception e)
                {
                    Debug.LogException(e);
                    Stop();
                    return;
                }
                if (!more)
                {
                    _stack.Pop();
                    if (_stack.Count == 0)
                        Stop();
                    continue;
                }
                object yielded = top.Current;
                if (yielded is IEnumerator nested)
                {
                    _stack.Push(nested);
                    continue;
                }
                _resumeFrame = Time.frameCount + 1;
                if (yielded is WaitForSeconds wait)
                    _resumeTime = Time.time + wait.seconds;
                else if (yielded is WaitForEndOfFrame)
                {
                    _endOfFrame = true;
                    if (Engine.inFrame && !Engine.atEndOfFrame)
                        _resumeFrame = Time.frameCount;
                }
                else if (yielded is Coroutine other)
                    _waitFor = other;
                return;
            }
        }

        internal void Stop()
        {
            done = true;
            _owner.coroutines.Remove(this);
        }
    }
}
