/*
 * Redirects the console to a buffer, writes through a logger built on the IikoSink and compares
 * the captured lines, checking culture-aware rendering and the level and exception text of each
 * event.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    // Both tests read the console that the stand-in writes to, so they stay in one class and never run at once.
    public class IikoSinkTests
    {
        static string[] TerminalLog(LoggerConfiguration configuration, Action<ILogger> write)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // The output is read only after the logger is disposed, so every event has reached the
            // buffer.
            using (var log = configuration.CreateLogger())
                write(log);
            // RemoveEmptyEntries drops the empty string after the final line break, leaving one
            // element per written line.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void RendersTheTemplateWithTheGivenCulture()
        {
            var lines = TerminalLog(new LoggerConfiguration().WriteTo.IikoSink(new CultureInfo("de-DE")),
                log => log.Information("Order {Id} paid: {Sum}", 301, 12.5m));

            // Under de-DE the decimal separator is a comma, so 12.5m renders as 12,5.
            Assert.Equal(new[] { "INFO Order 301 paid: 12,5" }, lines);
        }

        [Fact]
        public void HandsEachLevelToTheTerminalLogLevelItsCodePicks()
        {
            var error = new InvalidOperationException("shift closed");
            // The Verbose minimum lets the Debug event through, so its mapping is checked too.
            var lines = TerminalLog(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(), log =>
            {
                log.Fatal(error, "Order {Id} lost", 302);
                log.Error(error, "Order {Id} lost", 303);
                log.Error("Order {Id} lost", 304);
                log.Information("Shift opened");
                log.Warning(error, "Printer offline");
                log.Debug("Cache warmed");
            });

            // Fatal and Error both print ERROR with the exception appended, the Warning drops its
            // exception, and Debug prints WARN.
            Assert.Equal(new[]
            {
                "ERROR Order 302 lost " + error,
                "ERROR Order 303 lost " + error,
                "ERROR Order 304 lost",
                "INFO Shift opened",
                "WARN Printer offline",
                "WARN Cache warmed",
            }, lines);
        }
    }
}
