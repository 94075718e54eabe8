/*
 * Drives a clip behaviour in play mode against one entity, one frame per command-line weight, and
 * prints the entity's override count after each frame and after the playable is destroyed.
 */
using System;
using System.Globalization;
using ElvaTro;
using ElvaTro.Entities.Timeline;
using UnityEngine;
using UnityEngine.Playables;

Application.isPlaying = true;
var entityOverride = new EntityOverride();
var entity = new Entity(entityOverride);
var playable = (ScriptPlayable<OverrideEntityBehaviour>)new OverrideEntityClip().CreatePlayable(default, null);
foreach (var arg in args)
{
    // Invariant culture makes "0.5" parse the same under any locale.
    var frame = new FrameData { weight = float.Parse(arg, CultureInfo.InvariantCulture) };
    playable.GetBehaviour().ProcessFrame(playable, frame, entity);
    Console.WriteLine($"{arg}: {entityOverride.Overrides.Count}");
}
playable.GetBehaviour().OnPlayableDestroy(playable);
Console.WriteLine($"destroyed: {entityOverride.Overrides.Count}");
