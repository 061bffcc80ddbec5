using System;
using System.ComponentModel;
using System.Threading;
using Xunit;

// The tests share the stand-in database and the host's caches: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Services.Tests
{
    internal static class Proxy
    {
        /// <summary>
        /// Starts an asynchronous proxy call and waits for its Completed event.
        /// </summary>
        public static TArgs Call<TArgs>(Action<EventHandler<TArgs>> subscribe, Action start) where TArgs : AsyncCompletedEventArgs
        {
            TArgs result = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            subscribe((sender, e) => { result = e; done.Set(); });
            start();
            Assert.True(done.Wait(TimeSpan.FromSeconds(120)), "the service did not answer");
            return result;
        }

        /// <summary>A key no other test run uses, at most length characters long.</summary>
        public static string UniqueKey(string prefix, int length)
        {
            string key = prefix + Guid.NewGuid().ToString("N");
            return key.Substring(0, Math.Min(length, key.Length));
        }
    }
}
