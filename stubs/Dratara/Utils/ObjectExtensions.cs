// Stand-in for the maker's value helpers: an editor's value read as a nullable number.
using System;

namespace Dratara.Infrastructure.Utils.Helpers
{
    public static class ObjectExtensions
    {
        /// <summary>Null, DBNull and text that is no whole number read as null; a fraction is rounded.</summary>
        public static int? AsNullableIntValue(this object value)
        {
            if (value == null || value is DBNull)
                return null;
            if (value is string text)
            {
                int number;
                return int.TryParse(text, out number) ? number : (int?)null;
            }
            try
            {
                return Convert.ToInt32(value);
            }
            catch (Exception exception) when (exception is FormatException || exception is InvalidCastException || exception is OverflowException)
            {
                return null;
            }
        }
    }
}
