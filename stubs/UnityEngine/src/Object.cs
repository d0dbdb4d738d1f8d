// Stands in for UnityEngine.Object: names, copies (Instantiate), deferred Destroy, objects kept across scene loads
// (DontDestroyOnLoad) and the engine's null test for destroyed objects.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Prefabs.Clone(original);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            T copy = Instantiate(original);
            Transform t = copy is Component c ? c.transform : ((GameObject)(Object)copy).transform;
            t.localPosition = position;
            t.localRotation = rotation;
            return copy;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target is Component c ? c.gameObject : (GameObject)target;
            go.transform.Root().gameObject.keepOnLoad = true;
        }

        public static void Destroy(Object obj)
        {
            if (obj != null)
                Engine.QueueDestroy(obj);
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn)
                return an && bn;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && IsNull(this);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            // Gives the bare name, where Unity's Object.ToString puts the type in parentheses
            // after the name.
            return name;
        }

        static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.destroyed;
        }
    }
}
