/*
 * Maps template placeholders to values, keyed without regard to case, and fills a template by
 * replacing every key that occurs with its value; Clone copies all pairs into a new list.
 */
namespace Zalvalin.entity.tool
{
    using System;
    using System.Collections.Generic;
    using Zalvalin.Basics;

    public class TagList : SortedList<string, string>
    {
        public TagList() : base(StringComparer.CurrentCultureIgnoreCase)
        {
        }

        public string ExtractTemplate(string template)
        {
            string outputText = template;
            foreach (var item in this)
            {
                if (outputText.IndexOf(item.Key) != -1)
                {
                    // Replace matches the key case-sensitively, and a null value deletes the
                    // placeholder.
                    outputText = outputText.Replace(item.Key, item.Value);
                }
            }
            return outputText;
        }

        public TagList Clone()
        {
            var list = new TagList();
            foreach (var part in this)
            {
                list.Add(part.Key, part.Value);
            }
            return list;
        }

    }
}
