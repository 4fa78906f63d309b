using System;
using Serilog.Core;
using Serilog.Events;
using Resto.Front.Api;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// Класс для отправки логов в журнал плагина iiko
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        /// <summary>
        /// Поле форматирования сообщения
        /// </summary>
        private readonly IFormatProvider _formatProvider;

        /// <summary>
        /// Конструктор класса IikoSink
        /// </summary>
        /// <param name="formatProvider">Форматирование сообщений</param>
        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Выставление типа отправляемого лога
        /// </summary>
        /// <param name="logEvent">Читаемое сообщение</param>
        public void Emit(LogEvent logEvent)
        {
            // The message is rendered once here and shared by every branch below; a null provider
            // leaves formatting to Serilog's default culture handling.
            string message = logEvent.RenderMessage(_formatProvider);
            // This check must come before the plain Error branch, or the exception would never
            // reach the plugin log.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }

            // Every other level (Warning, Debug and Verbose) ends up here, so Debug output is not
            // filtered out.
            PluginContext.Log.Warn(message);
        }
    }
}
