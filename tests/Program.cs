using System;
using System.Collections.Generic;
using System.IO;
using NUnit.Framework.Api;
using NUnit.Framework.Interfaces;
using NUnit.Framework.Internal;

namespace PublicTool.Tests
{
    /// <summary>
    /// Runs this assembly's tests in its own process and domain, so the dialogs read this
    /// program's .config as a host's dialogs read the host's; prints each failure and a closing
    /// "N passed, N failed" line, and exits non-zero when a test fails.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main()
        {
            // As a host under Mono must: with WinForms' own context on the UI thread, Mono's
            // HttpWebRequest can wait there forever for a reply the dialogs ask for on that thread.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            NUnitTestAssemblyRunner runner = new NUnitTestAssemblyRunner(new DefaultTestAssemblyBuilder());
            runner.Load(typeof(Program).Assembly, new Dictionary<string, object>());
            ITestResult result = runner.Run(new Listener(), TestFilter.Empty);
            Console.WriteLine("{0} passed, {1} failed", result.PassCount, result.FailCount);
            Environment.Exit(result.FailCount == 0 && result.PassCount > 0 ? 0 : 1);
            return 0;
        }

        class Listener : ITestListener
        {
            readonly TextWriter console = Console.Out;

            public void TestStarted(ITest test)
            {
            }

            public void TestFinished(ITestResult result)
            {
                if (result.HasChildren)
                    return;
                console.WriteLine("{0}: {1}", result.ResultState.Status, result.FullName);
                if (result.ResultState.Status == TestStatus.Failed)
                    console.WriteLine(result.Message + Environment.NewLine + result.StackTrace);
            }

            public void TestOutput(TestOutput output)
            {
                console.Write(output.Text);
            }

            public void SendMessage(TestMessage message)
            {
            }
        }
    }
}
