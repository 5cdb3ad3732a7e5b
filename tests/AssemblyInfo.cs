// The stand-in's registration writes to one table that Mono reads on every new.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
