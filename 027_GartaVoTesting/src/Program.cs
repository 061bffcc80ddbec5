/*
 * Reads a thread count and a per-thread repeat count from the console, then runs the private
 * ExampleTestMethod through TestStarter and waits for a key before exiting.
 */
using System;


namespace GartaVo.Testing
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Testprogram GartaVo data access");

            Console.WriteLine("Concurrent threads :");
            // Convert.ToInt32 throws FormatException on non-numeric input, which ends the program
            // here.
            int maxThreads = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("Method repeating per thread :");
            int methodRepeat = Convert.ToInt32(Console.ReadLine());

            TestStarter starter = new TestStarter(maxThreads, methodRepeat);

            // Zero means each start is followed only by Thread.Sleep(0), which gives up the rest
            // of the time slice instead of pausing.
            starter.PauseBetweenThread = 0;

            starter.StartTest("ExampleTestMethod");

            Console.ReadKey(false);
        }
    }
}
