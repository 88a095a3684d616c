/*
 * Extension methods that add to or clear an untyped sequence only when it really is an
 * ObservableCollectionFast of the given T; any other sequence, or null, is silently left alone.
 */
using System.Collections;
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
    public static class IEnumerableEx
    {
        public static void AddRangeData<T>(this IEnumerable collection, IEnumerable<T> range)
        {
            var coll = collection as ObservableCollectionFast<T>;
            if (coll != null)
                coll.AddRange(range);
        }

        public static void Clear<T>(this IEnumerable collection)
        {
            var coll = collection as ObservableCollectionFast<T>;
            if (coll != null)
                coll.Clear();
        }
    }
}
