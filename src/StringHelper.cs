using System;

namespace Obsalin
{
    public static class StringHelper
    {
        public static string Right(string s, int n)
        {
            return s.Substring(Math.Max(0, s.Length - n));
        }

        public static string Left(string s, int n)
        {
            return s.Substring(0, Math.Min(s.Length, n));
        }

        /// <summary>
        /// The text between the first start mark and the end mark after it, or "" where a mark is missing
        /// </summary>
        public static string GetBetween(string s, string start, string end)
        {
            var i = s.IndexOf(start, StringComparison.Ordinal);
            if (i < 0) return "";
            i += start.Length;
            var j = s.IndexOf(end, i, StringComparison.Ordinal);
            return j < 0 ? "" : s.Substring(i, j - i);
        }
    }
}
