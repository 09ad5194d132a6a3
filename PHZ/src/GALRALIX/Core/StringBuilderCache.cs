/*
 * Keeps one StringBuilder per thread for reuse: Acquire hands it out cleared (or a new one when it
 * is taken or too small), GetStringAndRelease returns the text and puts the builder back.
 */
using System;
using System.Text;

namespace GALRALIX.Core
{
    public static class StringBuilderCache
    {
        private const int MaxBuilderSize = 1024;

        [ThreadStatic]
        private static StringBuilder _cached;

        public static StringBuilder Acquire(int capacity)
        {
            StringBuilder sb = _cached;
            if (sb != null && capacity <= sb.Capacity)
            {
                _cached = null;
                sb.Length = 0;
                return sb;
            }
            return new StringBuilder(capacity);
        }

        public static string GetStringAndRelease(StringBuilder sb)
        {
            string result = sb.ToString();
            if (sb.Capacity <= MaxBuilderSize)
            {
                _cached = sb;
            }
            return result;
        }
    }
}
