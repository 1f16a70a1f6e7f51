/*
 * Writes a message to the console unless the level is NoLogging; Simple, Brief and Detailed all
 * print the same way.
 */
using System;

namespace Before008
{
    static class Logger
    {
        internal static void Log(LogLevel level, string message)
        {
            if (level != LogLevel.NoLogging)
            {
                Console.WriteLine(message);
            }
        }
    }

    internal enum LogLevel
    {
        NoLogging = 0,
        Simple = 1,
        Brief = 2,
        Detailed = 3
    }
}
