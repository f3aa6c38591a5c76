/*
 * Extension-method forms of Zeichen.Eq and Zeichen.IsEntry that keep their case-insensitive,
 * null-accepting behaviour.
 */
namespace Zalvalin.Basics
{
    /// <summary>Zeichen's comparisons written on the string: name.Eq("Action"), name.IsEntry("A,B").</summary>
    public static class ZeichenExtensions
    {
        public static bool Eq(this string value, string other)
        {
            return Zeichen.Eq(value, other);
        }

        public static bool IsEntry(this string value, string list)
        {
            return Zeichen.IsEntry(value, list);
        }
    }
}
