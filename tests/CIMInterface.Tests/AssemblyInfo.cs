using Xunit;

// Sequential: on Mono, classes loading NLog on parallel test threads now and then fail with
// "Method has zero rva".
[assembly: CollectionBehavior(DisableTestParallelization = true)]
