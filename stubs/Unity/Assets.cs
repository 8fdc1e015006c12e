// Stand-in for UnityEngine's assets and the components that play them: textures, text
// assets, audio clips and sources, legacy Animation, renderers, colliders and the camera.
// Nothing is drawn or heard: art is a named placeholder, a placeholder clip lasts one second,
// and a source that plays one says so on the log only when asked.
using System;
using System.IO;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get { return 0; } }
        public int height { get { return 0; } }
    }

    public sealed class Texture2D : Texture { }

    public class Material : Object { }

    public class TextAsset : Object
    {
        byte[] data;

        public byte[] bytes { get { return data; } }

        internal static TextAsset FromFolder(string folder, string name)
        {
            if (folder == null) return null;
            foreach (string ending in new[] { ".xml", ".txt", ".bytes", "" })
            {
                string file = Path.Combine(folder, name + ending);
                if (File.Exists(file)) return new TextAsset { data = File.ReadAllBytes(file), name = Path.GetFileName(name) };
            }
            return null;
        }
    }

    public sealed class AudioClip : Object
    {
        internal float length = 1f;
    }

    public sealed class AudioListener : Behaviour { }

    public sealed class AudioSource : Behaviour
    {
        [SerializeField] AudioClip m_clip;
        float startedAt = -1f;

        public AudioClip clip { get { return m_clip; } set { m_clip = value; } }
        public bool loop { get; set; }
        public float volume { get; set; } = 1f;

        public bool isPlaying
        {
            get { return startedAt >= 0f && (loop || Engine.Now - startedAt < (m_clip == null ? 0f : m_clip.length)); }
        }

        public void Play() { startedAt = Engine.Now; }

        public void Stop() { startedAt = -1f; }

        internal override string Shown() { return isPlaying && m_clip != null ? "(" + m_clip.name + ")" : null; }
    }

    public sealed class AnimationState
    {
        public float length { get { return 1f; } }
        public float speed { get; set; } = 1f;
    }

    public sealed class Animation : Behaviour
    {
        public AnimationState this[string name] { get { return new AnimationState(); } }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class SkinnedMeshRenderer : Renderer { }

    public class Collider : Component { }

    public sealed class BoxCollider : Collider
    {
        public Vector3 size { get; set; }
    }

    public sealed class Camera : Behaviour
    {
        public Color backgroundColor { get; set; }
    }
}
