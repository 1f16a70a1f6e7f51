using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// Runs a part as its users do: its entry point, with Console.In holding the typed input and
    /// Console.Out captured, both restored afterwards.
    /// </summary>
    static class ProgramRunner
    {
        public static string[] Run(string assemblyName, string input, int waitForLines = 0)
        {
            MethodInfo entryPoint = Assembly.Load(assemblyName).EntryPoint;
            return Capture(() => entryPoint.Invoke(null, new object[] { new string[0] }), input, waitForLines);
        }

        public static string[] Capture(Action action, string input = "", int waitForLines = 0)
        {
            TextReader oldIn = Console.In;
            TextWriter oldOut = Console.Out;
            var output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            try
            {
                action();
                // Tasks that outlive Main still write through Console.Out, which locks itself.
                Stopwatch waited = Stopwatch.StartNew();
                while (Lines(Console.Out, output).Length < waitForLines && waited.ElapsedMilliseconds < 10000)
                {
                    Thread.Sleep(10);
                }
                return Lines(Console.Out, output);
            }
            finally
            {
                Console.SetIn(oldIn);
                Console.SetOut(oldOut);
            }
        }

        static string[] Lines(TextWriter console, StringWriter output)
        {
            lock (console)
            {
                // Under that lock each WriteLine is whole, so only text left unterminated follows
                // the last newline.
                string[] lines = output.ToString().Split(Environment.NewLine);
                return lines[^1] == "" ? lines[..^1] : lines;
            }
        }
    }
}
