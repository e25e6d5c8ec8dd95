/*
 * Sorts a list in place into ascending comparer order by swapping neighbours, with one overload
 * for managed lists and one for Unity native lists that run the same loop.
 */
using System.Collections.Generic;
using Unity.Collections;

namespace brivatia
{
    public static class SortUtils
    {
        public static void InsertionSort<T>(IList<T> array, IComparer<T> comparer)
        {
            int length = array.Count;
            for (int i = 1; i < length; ++i)
            {
                // The walk back to index 0 never stops early, so each pass costs i comparisons;
                // swapping only on strictly less keeps equal items in their original order.
                for (int j = i; j > 0; --j)
                {
                    if (comparer.Compare(array[j], array[j - 1]) < 0)
                    {
                        T temp = array[j - 1];
                        array[j - 1] = array[j];
                        array[j] = temp;
                    }
                }
            }
        }

        public static void InsertionSort<T>(INativeList<T> nativeList, IComparer<T> comparer) where T : struct
        {
            int length = nativeList.Length;
            for (int i = 1; i < length; ++i)
            {
                for (int j = i; j > 0; --j)
                {
                    // Same stable swap, written back through the native list's indexer.
                    if (comparer.Compare(nativeList[j], nativeList[j - 1]) < 0)
                    {
                        T temp = nativeList[j - 1];
                        nativeList[j - 1] = nativeList[j];
                        nativeList[j] = temp;
                    }
                }
            }
        }
    }
}
