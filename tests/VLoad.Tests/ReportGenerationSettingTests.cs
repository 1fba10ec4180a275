/*
 * Checks the ReportGenerationSetting copy constructor on a three-level chain. The copy's
 * shortDescription joins the ancestors' descriptions from root to leaf with backslashes, its id
 * comes from the leaf, and it takes only the root's options, so the leaf's own option is dropped.
 */
using reportGeneration;
using Xunit;

namespace VLoad.Tests
{
    public class ReportGenerationSettingTests
    {
        [Fact]
        public void CopyBuildsPathFromAncestorsAndTakesRootOptions()
        {
            var root = new ReportGenerationSetting { shortDescription = "A" };
            root.options.Add(new RepGenOption { description = "root", value = "1" });
            var mid = new ReportGenerationSetting { shortDescription = "B", parent = root };
            var leaf = new ReportGenerationSetting { shortDescription = "C", parent = mid, id = "leaf" };
            leaf.options.Add(new RepGenOption { description = "child" });

            var copy = new ReportGenerationSetting(leaf);

            Assert.Equal("A\\B\\C", copy.shortDescription);
            Assert.Equal("leaf", copy.id);
            Assert.Single(copy.options);
            Assert.Equal("root", copy.options[0].description);
            // NotSame shows the option is a new object, so changing the copy leaves the root's
            // option as it was.
            Assert.NotSame(root.options[0], copy.options[0]);
        }
    }
}
