using Xunit;

// The table classes keep a temporary source name per class (SetSource), shared by every instance:
// tests that give a table their own copy must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
