// Stand-in for the DevExpress type DevExpress.XtraPrinting.Native.CollectionExtensions: Flatten (every brick of the given bricks and of their inner bricks) and ForEach over a sequence.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraPrinting.Native
{
    public static class CollectionExtensions
    {
        public static IEnumerable<Brick> Flatten(this BrickList bricks, Func<VisualBrick, BrickList> children) =>
        bricks.SelectMany(brick => new[] { brick }.Concat(brick is VisualBrick visual ? children(visual).Flatten(children) : Enumerable.Empty<Brick>())).ToList();
    public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (T item in items)
                action(item);
        }
    }
}
