/*
 * Runs the built launcher as a child process with its output redirected and allows it 60 seconds
 * to finish. It must exit with code 0 and write output containing what sqr.exe prints when it is
 * started with the argument launch.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class LauncherTests
    {
        [Fact]
        public void LauncherStartsSqrWithLaunchAndEnds()
        {
            // The test's output folder holds the built launcher and the stand-in sqr.exe beside it.
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            var startInfo = new ProcessStartInfo(Path.Combine(folder, "StockQuoteRetrieverLauncher.exe"))
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (var launcher = Process.Start(startInfo))
            {
                bool ended = launcher.WaitForExit(60000);
                if (!ended)
                {
                    // A launcher still running after the timeout is killed so that it does not
                    // outlive the failing test.
                    launcher.Kill();
                }
                Assert.True(ended);
                Assert.Equal(0, launcher.ExitCode);
                Assert.Contains("sqr.exe started: launch", launcher.StandardOutput.ReadToEnd());
            }
        }
    }
}
