using System.Threading;
using Xunit.Runner.InProc.SystemConsole;

namespace CyraLin.Tests
{
    /// <summary>
    /// The test program's entry point: xunit's console runner, after one Timer. When the runner
    /// returns it queues a watchdog whose Task.Delay builds a Timer while Mono shuts down, and Mono
    /// aborts (SIGABRT, ThreadAbortException) if that is the first Timer of the process.
    /// </summary>
    static class Avvio
    {
        static int Main(string[] args)
        {
            new Timer(delegate { }).Dispose();
            return ConsoleRunner.Run(args).GetAwaiter().GetResult();
        }
    }
}
