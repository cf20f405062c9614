using Xunit;

// Windows Forms under Mono: one form at a time, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
