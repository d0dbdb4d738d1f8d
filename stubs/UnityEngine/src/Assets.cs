// Stands in for the engine's components and assets that these scripts hold without a behaviour of their own here:
// Animator, ParticleSystem (it counts what it emits and whether it plays) and Sprite.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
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
