/*
 * Checks that a with-copy keeps every initialized setting, applies its own override, and
 * deconstructs into eleven components in a fixed positional order.
 */
using System.Collections.Immutable;
using System.Linq;
using Xunit;

namespace NorlaNix.HotReload {
    public class SConfigTests {
        [Fact]
        public void WithCopyDeconstructsIntoDeclaredOrder() {
            var config = new SConfig {
                externalSolutions = ImmutableHashSet.Create("a.sln", "b.sln"),
                additionalSourceDirectories = ImmutableHashSet.Create("src"),
                projectBlacklist = ImmutableHashSet.Create("Old"),
                ignoredPaths = ImmutableHashSet.Create("tmp"),
                suppressedDiagnostics = ImmutableHashSet.Create("CS0168"),
                disableIncrementalCompilation = true,
                disableBurstSupport = false,
                useWatchmanWait = true,
            };
            // The copy changes only useInMemoryBuildHost, and the two positions never set
            // (systemWatcher and changeLimit here) are expected to come back null.
            var (external, additional, blacklist, ignored, suppressed, incremental, burst, inMemory, systemWatcher, watchman, changeLimit) = config with { useInMemoryBuildHost = true };

            // Order() sorts the two-element hash set because its enumeration order is not
            // guaranteed; the one-element sets below need no sorting.
            Assert.Equal(new[] { "a.sln", "b.sln" }, external.Order());
            Assert.Equal(new[] { "src" }, additional);
            Assert.Equal(new[] { "Old" }, blacklist);
            Assert.Equal(new[] { "tmp" }, ignored);
            Assert.Equal(new[] { "CS0168" }, suppressed);
            Assert.Equal(new bool?[] { true, false, true, null, true, null }, new[] { incremental, burst, inMemory, systemWatcher, watchman, changeLimit });
        }
    }
}
