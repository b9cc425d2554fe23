using System;

namespace NordaVan
{
    /// <summary>
    /// Expands spin text: each "{a|b|c}" becomes one of its options, nested ones too, so
    /// "{Hi|Hello} {there|{dear|my} friend}" can give "Hello dear friend".
    /// </summary>
    public class Rewriter
    {
        /// <summary>
        /// The last link that DataManager.AddLinkManager took in with link_stype 2.
        /// </summary>
        public static string LastLink = "";

        static Random random = new Random();

        /// <summary>
        /// With first set every group gives its first option, so the text reads the same each time
        /// (as a list shows an item's name); otherwise each group gives a random option (a value to
        /// submit). Innermost groups go first. A brace without its partner stays as it is; null
        /// gives null.
        /// </summary>
        public static string Rewrite(string text, bool first)
        {
            if (text == null)
                return null;
            int end = text.IndexOf('}');
            while (end >= 0)
            {
                int start = text.LastIndexOf('{', end);
                if (start < 0)
                {
                    end = text.IndexOf('}', end + 1);
                    continue;
                }
                string[] options = text.Substring(start + 1, end - start - 1).Split('|');
                string pick;
                if (first)
                    pick = options[0];
                else
                    lock (random)
                        pick = options[random.Next(options.Length)];
                text = text.Substring(0, start) + pick + text.Substring(end + 1);
                end = text.IndexOf('}', start);
            }
            return text;
        }
    }
}
