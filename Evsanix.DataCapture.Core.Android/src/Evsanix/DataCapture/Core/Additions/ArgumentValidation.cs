/*
 * Argument checks written as extension and static helpers that return the checked value, so a
 * check can sit inline in an assignment or call.
 */
using System;

namespace Evsanix.DataCapture.Core.Additions
{
    /// <summary>
    /// The helpers keep no state, so they can be called in any order from any thread.
    /// </summary>
    public static class ArgumentValidation
    {
        public const string MediaFileNotFoundExceptionMessage = "The media file could not be found.";

        /// <summary>
        /// Thrown where a platform implementation is missing, as in a reference assembly.
        /// </summary>
        public static Exception NotImplementedInReferenceAssembly()
        {
            // Only builds and returns the exception. The caller writes throw
            // ArgumentValidation.NotImplementedInReferenceAssembly() so the throw is visible at
            // the call site.
            return new NotImplementedException("This functionality is not implemented in the portable version of this assembly.");
        }

        /// <summary>
        /// For a non-nullable value type the null test never fires. If method is given, the message
        /// reads, for example, "Create requires a non-null radius." for name radius and method
        /// Create.
        /// </summary>
        public static T RequireNotNull<T>(this T value, string name, string method = null)
        {
            if (value == null)
            {
                throw method == null ? new ArgumentNullException(name) : new ArgumentNullException(name, $"{method} requires a non-null {name}.");
            }
            return value;
        }

        /// <summary>
        /// A null value fails the first check with ArgumentNullException. Only empty or whitespace
        /// strings such as "" or "   " reach the ArgumentException.
        /// </summary>
        public static string RequireNotNullOrWhiteSpace(this string value, string name, string method = null)
        {
            value.RequireNotNull(name, method);
            if (string.IsNullOrWhiteSpace(value))
            {
                throw new ArgumentException($"{name} must not be empty or white space.", name);
            }
            return value;
        }

        /// <summary>
        /// The predicate runs exactly once and must not itself be null. When it returns false, the
        /// caller's message is used unchanged.
        /// </summary>
        public static T RequireCondition<T>(T value, Func<T, bool> predicate, string name, string message)
        {
            if (!predicate(value))
            {
                throw new ArgumentException(message, name);
            }
            return value;
        }
    }
}
