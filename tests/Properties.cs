using Xunit;

// The tests share one port for the photo service, and the application's static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
