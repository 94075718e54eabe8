/*
 * Keeps override keys in a hash set, so adding a key already present or removing one that is
 * absent changes nothing.
 */
using System.Collections.Generic;

namespace ElvaTro
{
    public interface IEntityOverride
    {
        void AddOverride(object key);
        void RemoveOverride(object key);
    }

    public class EntityOverride : IEntityOverride
    {
        public readonly HashSet<object> Overrides = new HashSet<object>();

        public void AddOverride(object key) => Overrides.Add(key);

        public void RemoveOverride(object key) => Overrides.Remove(key);
    }
}
