/*
 * Checks the clip behaviour against one entity: frames must do nothing outside play mode, each
 * weighted clip must add one key, and that key must leave at zero weight, on pause or on destroy.
 */
using UnityEngine;
using UnityEngine.Playables;
using Xunit;

namespace ElvaTro.Entities.Timeline.Tests;

public class OverrideEntityTests
{
    [Fact]
    public void ClipsOverrideTheEntityWhileTheyHaveWeightInPlayMode()
    {
        var entityOverride = new EntityOverride();
        var entity = new Entity(entityOverride);
        ScriptPlayable<OverrideEntityBehaviour> NewClip() =>
            (ScriptPlayable<OverrideEntityBehaviour>)new OverrideEntityClip().CreatePlayable(default, null);
        void Frame(ScriptPlayable<OverrideEntityBehaviour> clip, float weight) =>
            clip.GetBehaviour().ProcessFrame(clip, new FrameData { weight = weight }, entity);
        var first = NewClip();
        var second = NewClip();

        // Play mode is still off here, so even a full-weight frame must add nothing.
        Frame(first, 1);
        Assert.Empty(entityOverride.Overrides);

        Application.isPlaying = true;
        Frame(first, 1);
        Frame(first, 1);
        Frame(second, 0.5f);
        // Repeated frames of one clip must yield one key; the half-weight clip adds its own.
        Assert.Equal(2, entityOverride.Overrides.Count);
        Frame(first, 0);
        // Keys are the behaviour objects themselves.
        Assert.Equal(new object[] { second.GetBehaviour() }, entityOverride.Overrides);
        Frame(first, 1);
        first.GetBehaviour().OnBehaviourPause(first, default);
        second.GetBehaviour().OnPlayableDestroy(second);
        Assert.Empty(entityOverride.Overrides);
    }
}
