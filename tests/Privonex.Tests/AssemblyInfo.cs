using Xunit;

// Many SDKs keep their settings in statics, and several tests point them at their own local listener:
// the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
