/*
 * Exposes Unity's play-mode flag, read afresh on each access.
 */
namespace ElvaTro
{
    public static class BITAppForUnity
    {
        public static bool IsPlaying => UnityEngine.Application.isPlaying;
    }
}
