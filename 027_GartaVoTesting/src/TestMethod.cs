/*
 * Runs one named test method repeatedly on one worker thread and reports back to TestStarter
 * through an event. The method is looked up by reflection among this class's private instance
 * methods on every loop, invoked without arguments, and each run's start, success or error is
 * written to the console. Errors from one run are caught so later runs still go ahead. Whatever
 * happens, completion is signalled once at the end; TestStarter relies on this to count finished
 * threads.
 */
using System;
using System.Reflection;
using System.Threading;
using GartaVo.Util;


namespace GartaVo.Testing
{
    public class TestMethod
    {
        public delegate void TestMethodCompleteHandler(object sender, int threadNumber);
        /// <summary>
        /// Raised once per ExecuteTestMethod call; it runs on the worker thread, not the thread
        /// that subscribed.
        /// </summary>
        public event TestMethodCompleteHandler TestMethodComplete = default(TestMethodCompleteHandler);
        private const string ConsoleOutput = "Thread {0} of test-method '{1} (loop {2})'";

        private int _threadNumber;
        private string _methodname;
        private int _repeat;

        public TestMethod(int thread, string methodName, int repeat)
        {
            _threadNumber = thread;
            _methodname = methodName;
            _repeat = repeat;
        }

        public void ExecuteTestMethod()
        {
            try
            {
                // With repeat zero or less no run happens, but completion is still signalled from
                // the finally block.
                for (int i = 0; i < _repeat; i++)
                {
                    Console.WriteLine("Thread {0} of test-method '{1} (loop {2})' started ...", _threadNumber, _methodname, i+1);
                    try
                    {
                        // A name with no matching private instance method gives null here, so
                        // Invoke throws and that run is logged as an error.
                        MethodInfo method = this.GetType().GetMethod(_methodname, BindingFlags.Instance | BindingFlags.NonPublic);
                        method.Invoke(this, null);
                        Console.WriteLine("Thread {0} of test-method '{1} (loop {2})' successfully ended ...", _threadNumber, _methodname, i+1);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Thread {0} of test-method '{1} (loop {2})' ended with error {3}", _threadNumber, _methodname, i+1, ex.GetExceptionMessage());
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error {0} calling ExecuteTestMethod !", ex.GetExceptionMessage());
            }
            finally
            {
                // Being in finally, this fires even after an unexpected failure, so the waiting
                // starter is not left counting a thread forever.
                if (TestMethodComplete != null)
                    TestMethodComplete(this, _threadNumber);
            }
        }

        private void ExampleTestMethod()
        {
            // The list is discarded; the test only measures creating, querying and disposing the
            // controller.
            using (CtlApplicationSetting ctl = new CtlApplicationSetting())
            {
                var daoList = ctl.GetInstanceList();
            }
        }
    }
}
