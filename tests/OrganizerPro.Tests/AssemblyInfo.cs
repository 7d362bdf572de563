using Xunit;

// The forms share the settings store and the static tables: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
