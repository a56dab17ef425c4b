/*
 * Holds hot-reload settings as an immutable record of five string sets and six nullable flags,
 * each settable only at initialization, with `with` expressions giving modified copies. A
 * Deconstruct method lets callers unpack all eleven values positionally.
 */
using System.Collections.Immutable;

namespace NorlaNix.HotReload {
    /// <summary>
    /// Record equality compares the set properties with default equality, which for
    /// ImmutableHashSet is reference identity, so two configs holding equal but separately built
    /// sets compare unequal.
    /// </summary>
    public record SConfig {
        /// <summary>
        /// No set has an initializer, so any set left unassigned is null rather than empty, and
        /// readers must handle null.
        /// </summary>
        public ImmutableHashSet<string> externalSolutions { get; init; }
        public ImmutableHashSet<string> additionalSourceDirectories { get; init; }
        public ImmutableHashSet<string> projectBlacklist { get; init; }
        public ImmutableHashSet<string> ignoredPaths { get; init; }
        public ImmutableHashSet<string> suppressedDiagnostics { get; init; }
        /// <summary>
        /// The flags are nullable, so an unset null stays distinct from an explicit false.
        /// </summary>
        public bool? disableIncrementalCompilation { get; init; }
        public bool? disableBurstSupport { get; init; }
        public bool? useInMemoryBuildHost { get; init; }
        public bool? useSystemFilewatcher { get; init; }
        public bool? useWatchmanWait { get; init; }
        public bool? disableFileChangeLimit { get; init; }

        /// <summary>
        /// Supports positional deconstruction into eleven variables in declaration order; several
        /// outs share a type, so reordering parameters would silently swap values at existing call
        /// sites.
        /// </summary>
        public void Deconstruct(out ImmutableHashSet<string> externalSolutions, out ImmutableHashSet<string> additionalSourceDirectories, out ImmutableHashSet<string> projectBlacklist, out ImmutableHashSet<string> ignoredPaths, out ImmutableHashSet<string> suppressedDiagnostics, out bool? disableIncrementalCompilation, out bool? disableBurstSupport, out bool? useInMemoryBuildHost, out bool? useSystemFilewatcher, out bool? useWatchmanWait, out bool? disableFileChangeLimit) {
            externalSolutions = this.externalSolutions;
            additionalSourceDirectories = this.additionalSourceDirectories;
            projectBlacklist = this.projectBlacklist;
            ignoredPaths = this.ignoredPaths;
            suppressedDiagnostics = this.suppressedDiagnostics;
            disableIncrementalCompilation = this.disableIncrementalCompilation;
            disableBurstSupport = this.disableBurstSupport;
            useInMemoryBuildHost = this.useInMemoryBuildHost;
            useSystemFilewatcher = this.useSystemFilewatcher;
            useWatchmanWait = this.useWatchmanWait;
            disableFileChangeLimit = this.disableFileChangeLimit;
        }
    }
}
