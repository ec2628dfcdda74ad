using Xunit;

// WinForms under Mono does not take tests running in parallel: the runner crashes natively.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
