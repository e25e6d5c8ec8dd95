/*
 * Tests that SortUtils.InsertionSort reorders a List<string> and an array-backed INativeList<int>
 * in place by the comparer it receives.
 */
using System;
using System.Collections.Generic;
using Unity.Collections;
using Xunit;

namespace brivatia
{
    public class SortUtilsTests
    {
        /// <summary>
        /// Wraps a plain array so the test can read the sorted result straight from Items.
        /// </summary>
        private class IntList : INativeList<int>
        {
            public int[] Items;

            public int Length => Items.Length;

            public int this[int index]
            {
                get => Items[index];
                set => Items[index] = value;
            }
        }

        [Fact]
        public void SortsListByComparerKeepingEqualOrder()
        {
            List<string> list = new List<string> { "b", "C", "a", "B" };
            SortUtils.InsertionSort(list, StringComparer.OrdinalIgnoreCase);
            // b and B compare equal ignoring case, so b, first in the input, must stay ahead of B.
            Assert.Equal(new[] { "a", "b", "B", "C" }, list);
        }

        [Fact]
        public void SortsNativeListByComparer()
        {
            IntList list = new IntList { Items = new[] { 2, 3, 1 } };
            // Swapping the operands gives a descending order.
            SortUtils.InsertionSort(list, Comparer<int>.Create((x, y) => y.CompareTo(x)));
            Assert.Equal(new[] { 3, 2, 1 }, list.Items);
        }
    }
}
