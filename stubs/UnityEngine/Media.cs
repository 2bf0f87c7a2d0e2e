// Stand-in for the Unity engine's sound, light, sprite and quality switches: they keep their state
// and show nothing; the host reads what changed.
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        /// <summary>
        /// Plays the clip once; the stand-in records it in Engine.clipsPlayed.
        /// </summary>
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            Engine.clipsPlayed.Add(clip);
        }
    }

    public static class AudioListener
    {
        public static bool pause;
    }

    public static class QualitySettings
    {
        static int level;

        public static int GetQualityLevel()
        {
            return level;
        }

        public static void SetQualityLevel(int index)
        {
            level = index;
        }
    }

    public class Light : Behaviour
    {
    }

    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }
}
