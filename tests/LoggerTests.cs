/*
 * Checks Logger's console trace by redirecting Console.Out while an action runs and splitting the
 * output into lines. Each expected line starts with the process id and the thread id. Every open
 * Enter adds two spaces of indentation.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

namespace SFAStreamCommon.Tests
{
    public class LoggerTests
    {
        static string Prefix()
        {
            // Built on the calling thread, so a worker must call it itself to get its own id.
            return System.Diagnostics.Process.GetCurrentProcess().Id.ToString() + "-" + Thread.CurrentThread.ManagedThreadId.ToString() + " ";
        }

        static string[] Capture(Action aAction)
        {
            TextWriter lOut = Console.Out;
            StringWriter lWriter = new StringWriter();
            Console.SetOut(lWriter);
            try
            {
                aAction();
            }
            finally
            {
                // Restoring in finally keeps later output on the real console even when the action
                // throws.
                Console.SetOut(lOut);
            }
            // RemoveEmptyEntries drops the empty piece after the final newline, leaving one entry
            // per logged line.
            return lWriter.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EnterAndLeaveIndentNestedLines()
        {
            string[] lLines = Capture(() =>
            {
                Logger.Enter("outer");
                Logger.Enter("inner");
                Logger.Leave("inner");
                Logger.Leave("outer");
            });

            string lPrefix = Prefix();
            Assert.Equal(new[] { lPrefix + "-> outer", lPrefix + "  -> inner", lPrefix + "  <- inner", lPrefix + "<- outer" }, lLines);
        }

        [Fact]
        public void SecondThreadStartsAtIndentZero()
        {
            string lThreadPrefix = null;
            string[] lLines = Capture(() =>
            {
                Logger.Enter("main");
                Thread lThread = new Thread(() =>
                {
                    lThreadPrefix = Prefix();
                    Logger.Enter("worker");
                    Logger.Leave("worker");
                });
                lThread.Start();
                lThread.Join();
                Logger.Leave("main");
            });

            Assert.Equal(lThreadPrefix + "-> worker", lLines[1]);
            Assert.Equal(Prefix() + "<- main", lLines[3]);
        }

        [Fact]
        public void UnmatchedLeaveThrows()
        {
            // With no Enter on this thread, Leave throws, and Capture passes the exception on
            // after restoring Console.Out.
            Assert.Throws<ArgumentOutOfRangeException>(() => Capture(() => Logger.Leave("unmatched")));
        }
    }
}
