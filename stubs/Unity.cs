// A plain stand-in for the Unity engine.
using System;

namespace UnityEngine
{
    public class GameObject { }
    /// <summary>
    /// Writable field here; Unity's isPlaying is a read-only property.
    /// </summary>
    public static class Application { public static bool isPlaying; }
}

namespace UnityEngine.Playables
{
    public struct PlayableGraph { }
    public struct FrameData { public float weight; }
    public class Playable { }
    public class ScriptPlayable<T> : Playable where T : new()
    {
        readonly T behaviour = new T();
        /// <summary>
        /// Ignores the graph, unlike Unity, which adds the playable to it.
        /// </summary>
        public static ScriptPlayable<T> Create(PlayableGraph graph) => new();
        public T GetBehaviour() => behaviour;
    }
    public class PlayableBehaviour
    {
        public virtual void OnBehaviourPlay(Playable playable, FrameData info) { }
        public virtual void ProcessFrame(Playable playable, FrameData info, object playerData) { }
        public virtual void OnBehaviourPause(Playable playable, FrameData info) { }
        public virtual void OnPlayableCreate(Playable playable) { }
        public virtual void OnPlayableDestroy(Playable playable) { }
    }
    public abstract class PlayableAsset { public abstract Playable CreatePlayable(PlayableGraph graph, GameObject owner); }
}

namespace UnityEngine.Timeline
{
    public class TrackAsset { }
    public class TrackClipTypeAttribute : Attribute { public TrackClipTypeAttribute(Type type) { } }
    public class TrackBindingTypeAttribute : Attribute { public TrackBindingTypeAttribute(Type type) { } }
}
