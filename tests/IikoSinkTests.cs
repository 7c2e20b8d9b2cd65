/*
 * Tests the IikoSink by pointing the console, the host log here, at a buffer while a logger writes
 * through the sink, then comparing the captured lines. One test checks number rendering with a
 * given format provider or the current culture; the other checks which host level each Serilog
 * level reaches and when the exception survives.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        /// <summary>
        /// Invariant culture with a comma decimal separator, so 8.5 renders as 8,5 only if this
        /// culture was used.
        /// </summary>
        private static readonly CultureInfo DecimalComma =
            new CultureInfo("") { NumberFormat = { NumberDecimalSeparator = "," } };

        /// <summary>
        /// Logs through a caller's Serilog configuration and returns the host log's lines.
        /// </summary>
        private static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> write)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            // Verbose lets every level reach the sink, so nothing is filtered before it.
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                .WriteTo.IikoSink(formatProvider).CreateLogger())
            {
                write(logger);
            }
            Console.SetOut(console);
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EventReachesHostLogRenderedWithFormatProviderOrCurrentCulture()
        {
            Assert.Equal(new[] { "INFO Total 8,5" }, HostLog(DecimalComma, log => log.Information("Total {Total}", 8.5)));

            CultureInfo current = CultureInfo.CurrentCulture;
            // With a null provider the current culture should apply; it is swapped for the comma
            // culture and restored in finally.
            CultureInfo.CurrentCulture = DecimalComma;
            try
            {
                Assert.Equal(new[] { "INFO Total 8,5" }, HostLog(null, log => log.Information("Total {Total}", 8.5)));
            }
            finally
            {
                CultureInfo.CurrentCulture = current;
            }
        }

        [Fact]
        public void ErrorAndFatalKeepTheirExceptionOtherLevelsArriveAsWarnings()
        {
            var exception = new InvalidOperationException("boom");
            string[] lines = HostLog(null, log =>
            {
                log.Error(exception, "error");
                log.Fatal(exception, "fatal");
                log.Warning(exception, "warning");
                log.Debug(exception, "debug");
            });

            Assert.Equal(new[]
            {
                "ERROR error " + exception,
                "ERROR fatal " + exception,
                "WARN warning",
                "WARN debug",
            }, lines);
        }
    }
}
