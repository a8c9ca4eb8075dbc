/*
 * Compares string, char or int arrays element by element against arrays of other types by
 * converting or interpreting each pair. The public array overloads all feed RealCompare, which
 * handles the null and length checks and calls the matching scalar IsSame for each position.
 * Strings are matched against numbers through the number's ToString. Flags are matched against
 * text or numbers only when both sides mean yes.
 */
using System;
using System.Diagnostics;

namespace GARTEDOR.MOD
{
    [DebuggerStepThrough]
    public static class CompareHelper
    {
        #region Compare
        public static bool IsSame(string[] left, string[] right)
        {
            return RealCompare<string, string>(left, right, (l, r) => IsSame(l, r));
        }
        public static bool IsSame(string[] left, int[] right)
        {
            return RealCompare<string, int>(left, right, (l, r) => IsSame(l, r));
        }
        public static bool IsSame(string[] left, double[] right)
        {
            return RealCompare<string, double>(left, right, (l, r) => IsSame(l, r));
        }
        public static bool IsSame(string[] left, long[] right)
        {
            return RealCompare<string, long>(left, right, (l, r) => IsSame(l, r));
        }
        public static bool IsSame(string[] left, decimal[] right)
        {
            return RealCompare<string, decimal>(left, right, (l, r) => IsSame(l, r));
        }
        public static bool IsSame(string[] left, bool[] right)
        {
            return RealCompare<string, bool>(left, right, (l, r) => IsSame(l, r));
        }
        public static bool IsSame(char[] left, bool[] right)
        {
            return RealCompare<char, bool>(left, right, (l, r) => IsSame(l, r));
        }
        public static bool IsSame(int[] left, bool[] right)
        {
            return RealCompare<int, bool>(left, right, (l, r) => IsSame(l, r));
        }


        /// <summary>
        /// Two nulls are equal, one null is not, and lengths must match; then every pair is
        /// compared with no early exit and the results are ANDed, so {"1","2"} against {1,3} yields
        /// false.
        /// </summary>
        private static bool RealCompare<T_LEFT, T_RIGHT>(T_LEFT[] left, T_RIGHT[] right, SameHandle<T_LEFT, T_RIGHT> Same)
        {
            if (ReferenceEquals(left, null) && ReferenceEquals(right, null)) return true;
            if (!ReferenceEquals(left, null) && ReferenceEquals(right, null)) return false;
            if (ReferenceEquals(left, null) && !ReferenceEquals(right, null)) return false;
            if (left.Length != right.Length) return false;

            var same = true;
            for (int i = 0; i < left.Length; i++) {
                same &= Same(left[i], right[i]);
            }
            return same;
        }
        #endregion Compare

        #region IsSame

        public static bool IsSame(string left, string right)
        {
            // CompareTo is culture-sensitive rather than ordinal; left must be non-null, while a
            // null right gives a nonzero result and so false.
            return left.CompareTo(right) == 0;
        }
        public static bool IsSame(string left, int right)
        {
            return left.CompareTo(right.ToString()) == 0;
        }
        public static bool IsSame(string left, long right)
        {
            return left.CompareTo(right.ToString()) == 0;
        }
        public static bool IsSame(string left, double right)
        {
            // right.ToString() uses the current culture, so "1.5" matches 1.5 only where the
            // decimal separator is a period.
            return left.CompareTo(right.ToString()) == 0;
        }
        public static bool IsSame(string left, decimal right)
        {
            return left.CompareTo(right.ToString()) == 0;
        }
        public static bool IsSame(string left, bool right)
        {
            // True only when the text is "yes" or "y" in any case and right is true; ("no", false)
            // therefore gives false.
            var l = left.Equals("yes", StringComparison.CurrentCultureIgnoreCase) || left.Equals("y", StringComparison.CurrentCultureIgnoreCase);
            return l & right;

        }
        public static bool IsSame(char left, bool right)
        {
            var l = left.CompareTo('Y') == 0 || left.CompareTo('y') == 0;
            return l & right;
        }
        public static bool IsSame(int left, bool right)
        {
            // Only 1 counts as yes, so (1, true) is the one pair that gives true.
            var result = left.CompareTo(1);
            return (result == 0) & right;
        }

        #endregion Issame
    }
}
