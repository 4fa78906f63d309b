/*
 * Reads standard input to its end and writes each line whose first word names a Serilog level as
 * one event through a logger built with IikoSink, after one startup event.
 */
using System;
using Serilog;
using Serilog.Events;

namespace Plugin.Extension.Example
{
    /// <summary>
    /// Wires the sink as a plugin does and logs each "Level message" line of standard input
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
            logger.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] parts = line.Split(new[] { ' ' }, 2);
                // A trailing "!" asks for an exception. Names match case-sensitively, so
                // "Warning!" passes while "warning" or "Warn" is skipped.
                string levelName = parts[0].TrimEnd('!');
                if (!Enum.IsDefined(typeof(LogEventLevel), levelName))
                {
                    continue;
                }

                string message = parts.Length > 1 ? parts[1] : "";
                // The message doubles as the exception text, e.g. "Error! jam" logs "jam" with an
                // Exception whose message is "jam".
                Exception exception = parts[0].EndsWith("!") ? new Exception(message) : null;
                logger.Write(Enum.Parse<LogEventLevel>(levelName), exception, "{Message:l}", message);
            }
        }
    }
}
