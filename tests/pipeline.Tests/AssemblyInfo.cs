using Xunit;

// The tests share the plug-in's registry key and the host's COM objects.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
