using System;
using Xunit;

// The core keeps singletons (Repository, Translation, caches) that are not made for threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalraTro.Tests
{
    /// <summary>
    /// Names no other test run uses, so tests find the rows they create.
    /// </summary>
    internal static class TestData
    {
        public static string UniqueName(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }
    }
}
