/*
 * Lazily yields every ordered selection of count distinct positions from a sequence. It works
 * recursively, trying each element as the first and then permuting the remaining elements. For
 * example, {a,b,c} with count 2 yields ab, ac, ba, bc, ca, cb.
 */
using System.Collections.Generic;

public class PermuteUtils
{
    public static IEnumerable<IEnumerable<T>> Permute<T>(IEnumerable<T> list, int count)
    {
        IEnumerable<T> items;

        // A count of 0 yields a single empty sequence, which ends the recursion.
        if (count == 0)
        {
            items = new T[0];
            yield return items;
        }
        else
        {
            int indexToSkip = 0;
            foreach (T startingElement in list)
            {
                // The list is enumerated again at every level, so it must give the same order each
                // time. If count exceeds the number of items, nothing is yielded.
                foreach (IEnumerable<T> result
                    in Permute (AllExcept (list, indexToSkip), count - 1))
                {
                    items = Concat(new T[] { startingElement }, result);
                    yield return items;
                }
                indexToSkip++;
            }
        }
    }

    public static IEnumerable<T> Concat<T>(IEnumerable<T> a, IEnumerable<T> b)
    {
        foreach (T item in a)
            yield return item;
        foreach (T item in b)
            yield return item;
    }

    /// <summary>
    /// Skips by position rather than by value, so equal items at other positions are kept.
    /// </summary>
    public static IEnumerable<T> AllExcept<T>(IEnumerable<T> input, int indexToSkip)
    {
        int index = 0;
        foreach (T item in input)
        {
            if (index != indexToSkip)
                yield return item;
            index ++;
        }
    }
}
