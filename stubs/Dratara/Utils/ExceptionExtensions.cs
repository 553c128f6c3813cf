// Stand-in for the maker's exception helpers.
using System;

namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class ExceptionExtensions
    {
        /// <summary>The innermost exception of the chain (the exception itself when it has none).</summary>
        public static Exception GetLastInnerException(this Exception exception)
        {
            while (exception.InnerException != null)
                exception = exception.InnerException;
            return exception;
        }
    }
}
