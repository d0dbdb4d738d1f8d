// Part of the engine stand-in: the frame loop and the scene's objects. The host (the example or a test) drives it:
// Engine.Frame(deltaTime) runs one frame; Engine.Focus(focus) sends OnApplicationFocus; Engine.Reset() starts afresh.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Engine
    {
        internal static bool inFrame;
        internal static bool atEndOfFrame;
        internal static bool deferAwake;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Object> toDestroy = new List<Object>();

        // One frame of the host's time: sets Time, runs Start, Update, coroutines, LateUpdate and the coroutines that
        // wait for the end of the frame, then destroys what was destroyed during the frame.
        public static void Frame(float deltaTime)
        {
            SceneManagement.SceneManager.LoadPending();
            // Time advances only by the deltaTime the host passes in, not by the real clock as in
            // Unity.
            Time.frameCount++;
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            inFrame = true;
            MonoBehaviour[] snapshot = behaviours.ToArray();
            foreach (MonoBehaviour mb in snapshot)
                if (!mb.started && Live(mb))
                {
                    mb.started = true;
                    Messages.Send(mb, "Start");
                }
            foreach (MonoBehaviour mb in snapshot)
                if (mb.started && Live(mb))
                    Messages.Send(mb, "Update");
            RunCoroutines(false);
            foreach (MonoBehaviour mb in snapshot)
                if (mb.started && Live(mb))
                    Messages.Send(mb, "LateUpdate");
            // Coroutines waiting for the end of the frame run straight after LateUpdate because
            // nothing is rendered here, while Unity runs them after rendering.
            atEndOfFrame = true;
            RunCoroutines(true);
            Input.EndFrame();
            while (toDestroy.Count > 0)
            {
                Object obj = toDestroy[0];
                toDestroy.RemoveAt(0);
                DestroyNow(obj);
            }
            inFrame = false;
            atEndOfFrame = false;
        }

        public static void Focus(bool focus)
        {
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (Live(mb))
                    Messages.Send(mb, "OnApplicationFocus", focus);
        }

        public static void Reset()
        {
            DestroyScene(true);
            toDestroy.Clear();
            SceneManagement.SceneManager.Reset();
            Application.Reset();
            Time.time = 0;
            Time.deltaTime = 0;
            Time.frameCount = 0;
            Input.Clear();
        }

        // Objects kept with DontDestroyOnLoad survive a scene load, not a Reset.
        internal static void DestroyScene(bool all = false)
        {
            foreach (GameObject go in objects.ToArray())
                if (!go.destroyed && go.transform.parent == null && (all || !go.keepOnLoad))
                    DestroyNow(go);
        }

        internal static void Added(Component component)
        {
            if (!(component is MonoBehaviour mb) || component.gameObject.isAsset)
                return;
            behaviours.Add(mb);
            if (!deferAwake && component.gameObject.activeInHierarchy)
                Awaken(mb);
        }

        internal static void ChangeActivation(GameObject root, Action change)
        {
            List<GameObject> tree = root.Subtree();
            bool[] before = tree.Select(o => o.activeInHierarchy).ToArray();
            change();
            if (root.isAsset)
                return;
            for (int i = 0; i < tree.Count; i++)
            {
                if (before[i] == tree[i].activeInHierarchy)
                    continue;
                foreach (MonoBehaviour mb in tree[i].components.OfType<MonoBehaviour>().ToArray())
                {
                    if (tree[i].activeInHierarchy)
                        Awaken(mb);
                    else
                        Disable(mb);
                }
            }
        }

        internal static void AwakenTree(GameObject root)
        {
            foreach (GameObject go in root.Subtree())
                if (go.activeInHierarchy)
                    foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToArray())
                        Awaken(mb);
        }

        internal static void QueueDestroy(Object obj)
        {
            if (!toDestroy.Contains(obj))
                toDestroy.Add(obj);
        }

        static void Awaken(MonoBehaviour mb)
        {
            if (!mb.awoken)
            {
                mb.awoken = true;
                Messages.Send(mb, "Awake");
            }
            if (mb.enabled && mb.gameObject.activeInHierarchy && !mb.destroyed)
                Messages.Send(mb, "OnEnable");
        }

        static void Disable(MonoBehaviour mb)
        {
            if (mb.awoken && mb.enabled)
                Messages.Send(mb, "OnDisable");
            mb.StopAllCoroutinesInternal();
        }

        static bool Live(MonoBehaviour mb)
        {
            return !mb.destroyed && mb.awoken && mb.isActiveAndEnabled;
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (MonoBehaviour mb in behaviours.ToArray())
                foreach (Coroutine c in mb.coroutines.ToArray())
                    if (!mb.destroyed && c.Ready(endOfFrame))
                        c.Step();
        }

        static void DestroyNow(Object obj)
        {
            if (obj.destroyed)
                return;
            if (obj is Component component)
            {
                // Destroying a Transform is silently ignored here, while Unity refuses it with an
                // error.
                if (component is Transform)
                    return;
                DestroyComponent(component, component.gameObject.activeInHierarchy);
                component.gameObject.components.Remove(component);
                return;
            }
            GameObject go = (GameObject)obj;
            List<GameObject> tree = go.Subtree();
            bool[] active = tree.Select(o => o.activeInHierarchy).ToArray();
            for (int i = 0; i < tree.Count; i++)
                foreach (Component c in tree[i].components.ToArray())
                    DestroyComponent(c, active[i]);
            if (go.transform.parent != null)
                go.transform.parent.children.Remove(go.transform);
            foreach (GameObject o in tree)
            {
                o.destroyed = true;
                objects.Remove(o);
            }
        }

        static void DestroyComponent(Component component, bool active)
        {
            if (component is MonoBehaviour mb)
            {
                if (active)
                    Disable(mb);
                mb.StopAllCoroutinesInternal();
                if (mb.awoken)
                    Messages.Send(mb, "OnDestroy");
                behaviours.Remove(mb);
            }
            component.destroyed = true;
        }
    }
}
