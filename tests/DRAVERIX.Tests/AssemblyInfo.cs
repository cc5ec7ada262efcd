using Xunit;

// Every test drives Windows Forms, whose open-form list and message boxes are shared by the whole
// process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
