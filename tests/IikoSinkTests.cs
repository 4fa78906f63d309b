/*
 * Checks what each Serilog event becomes in the plugin log: every test points PluginContext.Log at
 * a TextLog over a StringWriter, logs through a fresh IikoSink logger and compares the captured
 * text.
 */
using System;
using System.Globalization;
using System.IO;
using Resto.Front.Api;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string Log(Action<ILogger> write, IFormatProvider formatProvider = null)
        {
            var writer = new StringWriter();
            PluginContext.Log = new TextLog(writer);
            write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            // TrimEnd drops the line ending TextLog writes, so expected strings carry none.
            return writer.ToString().TrimEnd();
        }

        /// <summary>
        /// Debug is expected as WARN, and Fatal as ERROR like Error.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Information, "INFO")]
        [InlineData(LogEventLevel.Error, "ERROR")]
        [InlineData(LogEventLevel.Fatal, "ERROR")]
        [InlineData(LogEventLevel.Warning, "WARN")]
        [InlineData(LogEventLevel.Debug, "WARN")]
        public void RoutesEachLevel(LogEventLevel level, string expected) =>
            Assert.Equal(expected + " Stock low", Log(logger => logger.Write(level, "Stock low")));

        [Theory]
        [InlineData(LogEventLevel.Error)]
        [InlineData(LogEventLevel.Fatal)]
        public void ErrorPassesItsException(LogEventLevel level) =>
            Assert.Equal("ERROR Printer down System.Exception: jam",
                Log(logger => logger.Write(level, new Exception("jam"), "Printer down")));

        /// <summary>
        /// ru-RU uses a comma as decimal separator, so 1.5m must render as "1,5".
        /// </summary>
        [Fact]
        public void FormatProviderRendersMessage() =>
            Assert.Equal("INFO Total 1,5",
                Log(logger => logger.Information("Total {Sum}", 1.5m), new CultureInfo("ru-RU")));
    }
}
