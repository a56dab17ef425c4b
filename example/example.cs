/*
 * Copies a settings value with one flag changed and prints two preserved components, sorting the
 * set for stable output.
 */
#:project ../src/Program.csproj
using System.Collections.Immutable;
using NorlaNix.HotReload;

var config = new SConfig { ignoredPaths = ImmutableHashSet.Create("Temp", "Logs"), useWatchmanWait = true };
var (_, _, _, ignored, _, _, _, _, _, watchman, _) = config with { disableBurstSupport = true };
Console.WriteLine($"ignoredPaths: {string.Join(", ", ignored.Order())}; useWatchmanWait: {watchman}");
