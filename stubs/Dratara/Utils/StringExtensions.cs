// Stand-in for the maker's string extensions.
namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class StringExtensions
    {
        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>The text between the first <paramref name="start"/> and the next <paramref name="end"/>; empty when either is missing.</summary>
        public static string ExtractFirstStringBeetween(this string value, string start, string end)
        {
            var from = value.IndexOf(start, System.StringComparison.Ordinal);
            if (from < 0)
                return string.Empty;
            from += start.Length;
            var to = value.IndexOf(end, from, System.StringComparison.Ordinal);
            return to < 0 ? string.Empty : value.Substring(from, to - from);
        }
    }
}
