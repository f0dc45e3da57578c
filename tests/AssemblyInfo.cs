using Xunit;

// The stand-ins keep static state (settings, fingers, cameras, events), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
