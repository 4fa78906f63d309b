// Stand-in for the POS front's plugin API: only the plugin log that this library calls.
using System;
using System.IO;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Info(string message);
        void Warn(string message);
        void Error(string message);
        void Error(string message, Exception exception);
    }

    public static class PluginContext
    {
        public static ILog Log { get; set; } = new TextLog(Console.Out);
    }

    /// <summary>
    /// Plays the front's plugin log: one line per call, the level first, then the message
    /// </summary>
    public class TextLog : ILog
    {
        private readonly TextWriter _writer;

        public TextLog(TextWriter writer)
        {
            _writer = writer;
        }

        public void Info(string message) => _writer.WriteLine("INFO " + message);

        public void Warn(string message) => _writer.WriteLine("WARN " + message);

        public void Error(string message) => _writer.WriteLine("ERROR " + message);

        public void Error(string message, Exception exception) => _writer.WriteLine("ERROR " + message + " " + exception);
    }
}
