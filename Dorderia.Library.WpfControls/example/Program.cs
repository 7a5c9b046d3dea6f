/*
 * Passes the same work and onEnd callbacks through each progress model, printing the managed
 * thread id at each step so the output shows which thread each model uses.
 */
using System;
using System.Threading;
using Common.MT;
using WPFControls.Components.Updater;

namespace WPFControls.Example
{
    /// <summary>
    /// Prints which thread runs the work and the onEnd of each progress model.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            Run("single-threaded", new ProgressModelSinglethreaded());
            Run("multi-threaded", new ProgressModeMultithreaded());
        }

        private static void Run(string name, IProgressModel model)
        {
            // The work lambda never reads its updater, so null is handed in.
            model.Start(null, updater => Print(name, "work"), () => Print(name, "onEnd"));
        }

        private static void Print(string name, string what)
        {
            Console.WriteLine(name + " " + what + " on thread " + Thread.CurrentThread.ManagedThreadId);
        }
    }
}
