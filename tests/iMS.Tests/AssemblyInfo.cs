using Xunit;

// The tests share the process-wide simulated systems.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
