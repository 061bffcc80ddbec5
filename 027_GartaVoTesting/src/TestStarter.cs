/*
 * Starts a number of threads that each run the same TestMethod, waits until all have reported
 * completion, and prints the elapsed time. A shared counter goes up after each thread starts and
 * down in each completion handler; StartTest loops until it reaches zero.
 */
using System;
using System.Reflection;
using System.Threading;
using GartaVo.Util;


namespace GartaVo.Testing
{
    public class TestStarter
    {
        private int _concurrentThread;
        private int _repeat;
        private int _pendingThread;

        public int PauseBetweenThread { get; set; }

        public TestStarter(int concurrentThread, int repeat)
        {
            _concurrentThread = concurrentThread;
            _repeat = repeat;
        }

        public void StartTest(String methodName)
        {

            // Checking the name up front makes a missing method fail once with an exception here,
            // instead of being logged as an error on every loop of every thread.
            MethodInfo method = typeof(TestMethod).GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);

            if (method == null)
                throw new Exception(String.Format("Method '{0}' not found !", methodName));

            DateTime sTime = DateTime.Now;

            _pendingThread = 0;
            for (int i = 0; i < _concurrentThread; i++)
            {
                TestMethod testMethodInstance = new TestMethod(i, methodName, _repeat);
                testMethodInstance.TestMethodComplete += new TestMethod.TestMethodCompleteHandler(testMethodInstance_TestMethodComplete);

                // The final true makes CreateDelegate throw rather than return null if
                // ExecuteTestMethod cannot be bound.
                ThreadStart myThreadStart = (ThreadStart)Delegate.CreateDelegate(typeof(ThreadStart),
                    testMethodInstance, "ExecuteTestMethod", true);

                Thread startTestThread = new Thread(myThreadStart);

                startTestThread.Start();

                // A thread may finish before this increment, taking the counter briefly below
                // zero; the wait below starts only after every increment, so the count still ends
                // at zero.
                Interlocked.Increment(ref _pendingThread);

                Thread.Sleep(PauseBetweenThread);
            }

            // Spins without sleeping; VolatileRead makes each check see decrements made by worker
            // threads.
            while (Thread.VolatileRead(ref _pendingThread) > 0)
            {
            }


            // The duration includes thread creation and the pauses between starts, not only the
            // test runs.
            DateTime eTime = DateTime.Now;
            TimeSpan distance = eTime - sTime;
            Console.WriteLine("Test duration : {0}", distance);
        }

        void testMethodInstance_TestMethodComplete(object sender, int threadNumber)
        {
            // Runs on the finishing worker thread, so the decrement must be atomic against other
            // threads doing the same.
            Interlocked.Decrement(ref _pendingThread);
        }
    }
}
