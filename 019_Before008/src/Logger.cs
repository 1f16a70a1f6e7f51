namespace Before008
{
    static class Logger
    {
        internal static void Log(LogLevel level, string message)
        {
        }
    }

    /// <summary>
    /// Levels rise with detail: NoLogging is 0, Detailed 3.
    /// </summary>
    internal enum LogLevel
    {
        NoLogging = 0,
        Simple = 1,
        Brief = 2,
        Detailed = 3
    }
}
