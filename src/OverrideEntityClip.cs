/*
 * Gives Timeline a clip with no settings, whose playable runs a fresh OverrideEntityBehaviour.
 */
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;
using ElvaTro;

namespace ElvaTro.Entities.Timeline
{
    public class OverrideEntityClip : PlayableAsset
    {

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            return ScriptPlayable<OverrideEntityBehaviour>.Create(graph);
        }
    }
}
