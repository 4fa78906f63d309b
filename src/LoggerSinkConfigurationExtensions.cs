using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Events;

namespace Plugin.Extension
{
    /// <summary>
    /// Содержит методы для конфигурации логгера iiko
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Подключает IikoSink к конфигурации логгера
        /// </summary>
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // Each call adds a new sink instance, so registering twice sends every event to the
            // plugin log twice.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
