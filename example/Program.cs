/*
 * Logs one templated event at each of four levels, the last with an exception, through a Serilog
 * logger that writes Debug and above to the IikoSink.
 */
using System;
using Plugin.Extension;
using Serilog;

using (var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger())
{
    logger.Debug("Connecting to {Url}", Consts.ElkUrl);
    logger.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
    logger.Warning("Order {OrderId} total {Total} is unusually high", 42, 1234.5);
    logger.Error(new InvalidOperationException("Printer is offline"), "Receipt {Number} not printed", 7);
}
