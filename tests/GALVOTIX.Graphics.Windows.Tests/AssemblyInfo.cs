// The 017 tests share the program's singletons (Context, StrokeManager, FormManager, the radar stand-in) and open forms,
// so the tests of this assembly run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
