// Stand-in for Microsoft.VisualBasic, which Mono here lacks: only the calls that H0501MT makes.
using System;

namespace Microsoft.VisualBasic
{
    public static class Information
    {
        public static int UBound(Array Array, int Rank = 1) => Array.GetUpperBound(Rank - 1);
    }

    public static class Strings
    {
        public static string Format(object Expression, string Style) => ((IFormattable)Expression).ToString(Style, null);
    }
}
