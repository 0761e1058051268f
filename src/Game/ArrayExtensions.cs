/*
 * Adds an array projection that fills a List presized to the array's length; an empty array yields
 * an empty list.
 */
using System;
using System.Collections.Generic;

namespace Game
{
    static class ArrayExtensions
    {
        /// <summary>Maps each element in order.</summary>
        public static List<R> MapTo<T, R>(this T[] array, Func<T, R> map)
        {
            List<R> result = new List<R>(array.Length);
            foreach (T item in array)
                result.Add(map(item));
            return result;
        }
    }
}
