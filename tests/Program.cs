using System;
using System.Threading;
using Xunit.Runners;

namespace Evaluation_system_of_judges.Tests
{
    /// <summary>
    /// Runs this assembly's tests one at a time in this process, whose startup folder holds the
    /// test copies of config.ini and the database.
    /// </summary>
    static class Program
    {
        static int Main()
        {
            int passed = 0, failed = 0;
            using (AssemblyRunner runner = AssemblyRunner.WithoutAppDomain(typeof(Program).Assembly.Location))
            {
                runner.OnTestPassed = info => passed++;
                runner.OnTestFailed = info =>
                {
                    failed++;
                    Console.WriteLine("FAIL " + info.TestDisplayName + ": " + info.ExceptionMessage + "\n" + info.ExceptionStackTrace);
                };
                runner.Start(parallel: false);
                while (runner.Status != AssemblyRunnerStatus.Idle) Thread.Sleep(100);
            }
            Console.WriteLine(passed + " passed, " + failed + " failed");
            return failed == 0 ? 0 : 1;
        }
    }
}
