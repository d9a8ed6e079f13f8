// Stand-in for the DevExpress type DevExpress.XtraPrinting.Native.CollectionExtensions: Flatten (every item of a tree below the given ones) and ForEach over a sequence.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraPrinting.Native
{
    public static class CollectionExtensions
    {
        public static IEnumerable<T> Flatten<T>(this IEnumerable<T> items, Func<T, IEnumerable<T>> children) =>
            items.SelectMany(item => new[] { item }.Concat(children(item).Flatten(children))).ToList();
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (T item in items)
                action(item);
        }
    }
}
