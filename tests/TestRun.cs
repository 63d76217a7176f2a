// The CAD host stand-in, the user's settings and the recordings folder are shared by the whole
// process, so the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
