/*
 * Keeps this behaviour registered with an injected override service while its Timeline clip has
 * nonzero weight, and unregisters it when the weight reaches zero, the clip pauses or the playable
 * is destroyed. The service is fetched lazily in ProcessFrame by asking the bound Entity to inject
 * into this object. Frame processing and destroy do nothing outside play mode.
 */
using UnityEngine.Playables;
using ElvaTro;

using UnityEngine;

namespace ElvaTro.Entities.Timeline
{
    public class OverrideEntityBehaviour : PlayableBehaviour
    {
        Entity entity;
        [Inject] public IEntityOverride _entityOverride;
        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            if (!BITAppForUnity.IsPlaying) return;
        }

        public override void ProcessFrame(Playable playable, FrameData info, object playerData)
        {
            if (!BITAppForUnity.IsPlaying) { return ; }
            base.ProcessFrame(playable, info, playerData);
            
            // Injection is retried every frame until it yields a service, so a missing or
            // non-Entity binding makes every later call a no-op.
            if(_entityOverride == null)
            {
                entity = playerData as Entity;
                entity?.Inject(this);
            }

            if (info.weight == 0)
            {
                _entityOverride?.RemoveOverride(this);
                return;
            }
             _entityOverride?.AddOverride(this);
        }
        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            // Unlike the other callbacks, this runs even outside play mode.
            _entityOverride?.RemoveOverride(this);
        }

        public override void OnPlayableCreate(Playable playable)
        {
            
        }

        public override void OnPlayableDestroy(Playable playable)
        {
            
            if (!BITAppForUnity.IsPlaying) { return ; }
            
            _entityOverride?.RemoveOverride(this);
        }
    }
}
