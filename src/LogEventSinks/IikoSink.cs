using System;
using System.Globalization;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using ILogger = Serilog.ILogger;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Error and Fatal arrive as errors with their exception, Information as info; Verbose, Debug
        /// and Warning arrive as warnings. A null format provider renders with the current culture.
        /// </summary>
        public void Emit(LogEvent logEvent)
        {
            string message = logEvent.RenderMessage(_formatProvider ?? CultureInfo.CurrentCulture);
            if (logEvent.Level >= LogEventLevel.Error)
            {
                // The exception is passed only for errors; for other levels it is dropped and only
                // the rendered text reaches the host.
                if (logEvent.Exception != null)
                {
                    PluginContext.Log.Error(message, logEvent.Exception);
                    return;
                }

                PluginContext.Log.Error(message);
                return;
            }
            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }
            PluginContext.Log.Warn(message);
        }
    }
}
