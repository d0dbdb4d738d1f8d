// Stands in for UnityEngine.Events: an event that UI components raise (Button.onClick); Invoke is the host's click.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> _listeners = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            _listeners.Add(call);
        }

        public void Invoke()
        {
            foreach (UnityAction call in _listeners.ToArray())
                call();
        }
    }
}
