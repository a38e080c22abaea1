// One Java VM serves the whole test run; tests run one at a time.
[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]
