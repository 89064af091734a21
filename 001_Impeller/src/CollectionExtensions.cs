using System.Collections.Generic;
using System.Linq;

public static class CollectionExtensions
{
    // Reads a sequence once into a list, so later queries don't run it again.
    public static List<T> ToCollection<T>(this IEnumerable<T> items) => items.ToList();
}
