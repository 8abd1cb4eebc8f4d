/*
 * Defines the library's exception type, whose message in every constructor begins with the fixed
 * MSG text.
 */
using System;

namespace BrandyManager
{
    /// <summary>
    /// Brandy Manager library exception
    /// </summary>
    public sealed class BrandyException : Exception
    {
        /// <summary>
        /// Error message
        /// </summary>
        public const string MSG = "BrandyManagerNet20 library error";

        public BrandyException() : base(MSG) { }
        /// <summary>
        /// Joins MSG and the given text with a period and space, so "Disk full" yields MSG followed
        /// by ". Disk full".
        /// </summary>
        public BrandyException(string message)
            : base(string.Format(
                "{0}. {1}",
                MSG, message
            ))
        { }
        /// <summary>
        /// Builds the same combined message and keeps the causing exception as InnerException.
        /// </summary>
        public BrandyException(string message, Exception innerException)
            : base(string.Format(
                "{0}. {1}",
                MSG, message
            ), innerException)
        { }
    }
}
