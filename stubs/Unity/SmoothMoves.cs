// Stand-in for the SmoothMoves bone-animation plugin: a BoneAnimation remembers the clip it
// was told to play; every clip is a one-second placeholder.
using UnityEngine;

namespace SmoothMoves
{
    public class UserTriggerEvent { }

    public delegate void UserTriggerDelegate(UserTriggerEvent triggerEvent);

    public class BoneAnimation : MonoBehaviour
    {
        public Color mMeshColor = new Color(1f, 1f, 1f, 1f);
        public Material[] mMaterials = { new Material() };
        [SerializeField] string m_playing = "";
        UserTriggerDelegate triggers;

        /// <summary>
        /// Each get gives a new AnimationState, so settings made on it are not kept. The plugin
        /// returns the named clip's own state.
        /// </summary>
        public AnimationState this[string name] { get { return new AnimationState(); } }
        public AnimationState this[int index] { get { return new AnimationState(); } }

        public bool Play() { return true; }

        public bool Play(string animationName) { m_playing = animationName; return true; }

        public bool Play(string animationName, PlayMode mode) { return Play(animationName); }

        public AnimationState PlayQueued(string animationName) { m_playing = animationName; return new AnimationState(); }

        public AnimationState PlayQueued(string animationName, QueueMode queue) { return PlayQueued(animationName); }

        public void SetMeshColor(Color color) { mMeshColor = color; }

        public void RegisterUserTriggerDelegate(UserTriggerDelegate userTriggerDelegate) { triggers += userTriggerDelegate; }

        internal override string Shown() { return string.IsNullOrEmpty(m_playing) ? null : "<" + m_playing + ">"; }
    }
}
