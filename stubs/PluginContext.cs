// A stand-in for the terminal's plugin API, which only the terminal has: it holds just what the
// sink calls, and writes each log entry to the console as one line.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly ConsoleLog Log = new ConsoleLog();
    }

    public class ConsoleLog
    {
        public void Error(string message, Exception exception) => Write("ERROR", message + " " + exception);

        public void Error(string message) => Write("ERROR", message);

        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        static void Write(string level, string text) => Console.WriteLine(level + " " + text);
    }
}
