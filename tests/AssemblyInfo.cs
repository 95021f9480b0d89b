using Xunit;

// LogManager, SharedStorage, ConfigUtility, the factories and the host state are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
