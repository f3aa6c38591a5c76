using System;

namespace Zalvalin.Basics
{
    /// <summary>
    /// String helpers used throughout the framework; every comparison ignores case and accepts null.
    /// </summary>
    public static class Zeichen
    {
        public static bool Eq(string left, string right)
        {
            return string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
        }

        public static bool Ne(string left, string right)
        {
            return !Eq(left, right);
        }

        /// <summary>Like Eq, but null and an empty string count as the same value.</summary>
        public static bool EqNull(string left, string right)
        {
            return Eq(left ?? string.Empty, right ?? string.Empty);
        }

        /// <summary>True when value is one of the comma separated entries of list.</summary>
        public static bool IsEntry(string value, string list)
        {
            if (value == null || list == null) return false;
            foreach (string entry in list.Split(','))
                if (Eq(entry.Trim(), value.Trim())) return true;
            return false;
        }

        public static bool StartsWith(string value, string prefix)
        {
            return value != null && prefix != null && value.StartsWith(prefix, StringComparison.OrdinalIgnoreCase);
        }

        public static int IndexOf(string value, string part)
        {
            if (value == null || part == null) return -1;
            return value.IndexOf(part, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The entry at index of the separated list, or null when there is none.</summary>
        public static string Entry(string list, int index, string separator)
        {
            if (list == null) return null;
            string[] entries = list.Split(new[] { separator }, StringSplitOptions.None);
            return index >= 0 && index < entries.Length ? entries[index] : null;
        }

        /// <summary>Appends entry to the comma separated list.</summary>
        public static string AppendEntry(string list, string entry)
        {
            return string.IsNullOrEmpty(list) ? entry : list + "," + entry;
        }
    }
}
