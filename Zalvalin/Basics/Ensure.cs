/*
 * Checks of arguments and state that throw an EnsureException with a message formatted from its
 * arguments; IsFalse, IsNotNull and IsNotEmpty all reduce to IsTrue.
 */
using System;

namespace Zalvalin.Basics
{
    /// <summary>Checks that throw an EnsureException with the (formatted) message where they fail.</summary>
    public static class Ensure
    {
        public static void IsTrue(bool condition, string message, params object[] args)
        {
            // The message goes through string.Format only when arguments are given: IsTrue(false,
            // "Table {0} missing", "A") throws "Table A missing", while with no arguments the
            // braces stay as written.
            if (!condition)
                throw new EnsureException(args != null && args.Length > 0 ? string.Format(message, args) : message);
        }

        public static void IsFalse(bool condition, string message, params object[] args)
        {
            IsTrue(!condition, message, args);
        }

        public static void IsNotNull(object value, string message, params object[] args)
        {
            IsTrue(value != null, message, args);
        }

        public static void IsNotEmpty(string value, string message, params object[] args)
        {
            // Null and the empty string both fail.
            IsTrue(!string.IsNullOrEmpty(value), message, args);
        }
    }

    public class EnsureException : Exception
    {
        public EnsureException(string message) : base(message) { }
    }

    /// <summary>An access ticket that is unknown or expired.</summary>
    public class InvalidAccessTokenException : Exception
    {
        public InvalidAccessTokenException(string message) : base(message) { }
    }
}
