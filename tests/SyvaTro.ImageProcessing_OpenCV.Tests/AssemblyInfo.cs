using Xunit;

// Sequential: on Mono, classes loading this assembly (NLog, the CopyMemory dllmap) on parallel test
// threads now and then fail with "Method has zero rva" or a missing RtlMoveMemory entry point.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
