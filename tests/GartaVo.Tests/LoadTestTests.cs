/*
 * Runs the load test starter and a single test method while Console.Out is redirected into a
 * StringWriter, then counts the printed lines to check how many loops succeeded, which ended with
 * error and whether the duration was printed. Each test saves the previous Console.Out and
 * restores it in a finally block, so a failing call cannot leave later tests writing into the
 * captured buffer.
 */
using System;
using System.IO;
using System.Linq;
using GartaVo.Testing;
using Xunit;

namespace GartaVo.Tests
{
    /// <summary>
    /// The load test program (027 GartaVo.Testing) against the database stand-in.
    /// </summary>
    public class LoadTestTests
    {
        [Fact]
        public void StartTest_RunsTheMethodInEachThreadAsOftenAsAskedAndPrintsTheDuration()
        {
            var output = new StringWriter();
            var console = Console.Out;
            // TextWriter.Synchronized serializes writes, because the loops may print from several
            // threads at once and a bare StringWriter is not thread-safe.
            Console.SetOut(TextWriter.Synchronized(output));
            try
            {
                new TestStarter(3, 2).StartTest("ExampleTestMethod");
            }
            finally
            {
                Console.SetOut(console);
            }
            string[] lines = output.ToString().Split('\n');
            // The two constructor numbers multiply, so 3 × 2 gives the 6 successful loop lines
            // expected.
            Assert.Equal(6, lines.Count(l => l.Contains("'ExampleTestMethod (loop") && l.Contains("successfully ended")));
            Assert.DoesNotContain(lines, l => l.Contains("ended with error"));
            Assert.Contains(lines, l => l.StartsWith("Test duration : "));
        }

        [Fact]
        public void ExecuteTestMethod_PrintsAFailingLoopAndGoesOnWithTheNext()
        {
            var output = new StringWriter();
            var console = Console.Out;
            int completed = -1;
            // Thread number 7 with two loops; the unknown method name makes each loop fail, yet
            // the completion event must still report 7.
            var method = new TestMethod(7, "NoSuchMethod", 2);
            method.TestMethodComplete += (sender, thread) => completed = thread;
            Console.SetOut(output);
            try
            {
                method.ExecuteTestMethod();
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal(2, output.ToString().Split('\n').Count(l => l.Contains("(loop") && l.Contains("ended with error")));
            Assert.Equal(7, completed);
        }

        [Fact]
        public void StartTest_RejectsAnUnknownMethodBeforeStartingThreads()
        {
            // StartTest checks the name itself and throws a plain Exception whose message names
            // the method.
            var ex = Assert.Throws<Exception>(() => new TestStarter(1, 1).StartTest("NoSuchMethod"));
            Assert.Contains("NoSuchMethod", ex.Message);
        }
    }
}
