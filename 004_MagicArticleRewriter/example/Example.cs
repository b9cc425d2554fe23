using System;
using System.Collections;

namespace MagicArticleRewriter
{
    // Sorts the strings given on the command line with ObjCompare, then keeps the first of them
    // under the program's registry key and reads it back.
    class Example
    {
        static void Main(string[] args)
        {
            ArrayList words = new ArrayList(args.Length > 0 ? args : new[] { "longest|x", "a|b", "mid|c" });
            words.Sort(new ObjCompare());
            foreach (object word in words)
                Console.WriteLine(word);
            MyRegistry.SetValue("LastWord", words[0]);
            Console.WriteLine("read back: " + MyRegistry.GetValue("LastWord"));
        }
    }
}
