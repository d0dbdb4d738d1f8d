// Stands in for the engine's components and assets that these scripts hold without a behaviour of their own here:
// Animator (it keeps the triggers set, in order), ParticleSystem (it counts what it emits and whether it plays) and
// Sprite.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        public readonly List<string> triggers = new List<string>();

        public void SetTrigger(string name)
        {
            triggers.Add(name);
        }
    }

    public class ParticleSystem : Component
    {
        public int particleCount { get; private set; }

        public bool isPlaying { get; private set; }

        public void Emit(int count)
        {
            particleCount += count;
        }

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class Sprite : Object
    {
    }
}

namespace UnityEngine
{
    // Stands in for UnityEngine.Canvas, the root of a UGUI layout.
    public class Canvas : Behaviour
    {
    }

    // Stands in for UnityEngine.Renderer: whether it draws, and its order among the renderers of its layer.
    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;

        public int sortingOrder { get; set; }
    }

    public class MeshRenderer : Renderer
    {
    }

    // Stands in for UnityEngine.Camera: an orthographic camera keeps half the height of the world that it shows.
    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;
    }

    public class Texture : Object
    {
    }

    // Stands in for UnityEngine.Texture2D: an image; the stand-in keeps its bytes (a download's, for one).
    public class Texture2D : Texture
    {
        public byte[] bytes { get; internal set; }
    }

    // Stands in for UnityEngine.TextAsset: a text file under Resources/ (.csv, .txt, .json ...).
    public class TextAsset : Object
    {
        public string text { get; internal set; }
    }
}
