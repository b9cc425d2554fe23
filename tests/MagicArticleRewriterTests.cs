/*
 * Checks that ObjCompare orders strings by the length of their text before the bar, and that a
 * value stored through MyRegistry reads back unchanged.
 */
using System.Collections;
using MagicArticleRewriter;
using Xunit;

namespace Tests
{
    public class MagicArticleRewriterTests
    {
        [Fact]
        public void ObjCompareOrdersByLengthOfFirstPart()
        {
            ArrayList list = new ArrayList { "three|a", "x|bbbbbbbb", "to|c" };
            list.Sort(new ObjCompare());
            Assert.Equal(new object[] { "x|bbbbbbbb", "to|c", "three|a" }, list.ToArray());
            // Both first parts are two characters long, so the comparer reports them equal.
            Assert.Equal(0, new ObjCompare().Compare("ab|1", "cd"));
        }

        [Fact]
        public void RegistryValueReadsBack()
        {
            MyRegistry.SetValue("TestValue", "kept 42");
            Assert.Equal("kept 42", MyRegistry.GetValue("TestValue"));
        }
    }
}
