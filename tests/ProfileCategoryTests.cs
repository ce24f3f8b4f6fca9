/*
 * Pins the ProfileCategory constants to exact lowercase strings, so any change to their values
 * fails this test.
 */
using LinguaFries.Models;
using Xunit;

namespace LinguaFries.Tests
{
    public class ProfileCategoryTests
    {
        [Fact]
        public void NamesMatchStoredEntriesExactly()
        {
            Assert.Equal("classic", ProfileCategory.Classic);
            Assert.Equal("fun", ProfileCategory.Fun);
            Assert.Equal("custom", ProfileCategory.Custom);
        }
    }
}
