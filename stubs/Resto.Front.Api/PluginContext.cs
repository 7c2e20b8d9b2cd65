// Stand-in for the POS host's plug-in API: only the log members the sink calls; the host's log is the console.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    /// <summary>
    /// Writes each entry as one line to the console: the level word, the message and any exception.
    /// </summary>
    public class PluginLog
    {
        public void Error(string message, Exception exception)
        {
            Console.WriteLine($"ERROR {message} {exception}");
        }

        public void Error(string message)
        {
            Console.WriteLine($"ERROR {message}");
        }

        public void Info(string message)
        {
            Console.WriteLine($"INFO {message}");
        }

        public void Warn(string message)
        {
            Console.WriteLine($"WARN {message}");
        }
    }
}
