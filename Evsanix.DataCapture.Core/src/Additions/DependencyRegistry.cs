using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Evsanix.DataCapture.Core.Additions
{
    /// <summary>
    /// Maps an object to its counterpart of type T on the other side (unified or native). A pair
    /// is added once per direction. Keys are compared by reference and held weakly.
    /// </summary>
    public static class DependencyRegistry<T> where T : class
    {
        private static readonly ConditionalWeakTable<object, T> entries = new ConditionalWeakTable<object, T>();

        public static void Add(object key, T value)
        {
            entries.AddOrUpdate(key.RequireNotNull(nameof(key)), value);
        }

        public static bool TryGet(object key, out T value)
        {
            value = null;
            return key != null && entries.TryGetValue(key, out value);
        }

        public static T Get(object key)
        {
            return TryGet(key, out var value) ? value : throw new KeyNotFoundException($"No {typeof(T).Name} is registered for this object.");
        }
    }
}
