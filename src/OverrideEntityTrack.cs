/*
 * Declares a Timeline track that holds override clips and binds to an Entity, which the behaviours
 * receive as playerData.
 */
using UnityEngine;
using UnityEngine.Timeline;
using ElvaTro;


namespace ElvaTro.Entities.Timeline
{
    [TrackClipType(typeof(OverrideEntityClip))]
    [TrackBindingType(typeof(Entity))]

    public class OverrideEntityTrack : TrackAsset
    {
        
    }
}
