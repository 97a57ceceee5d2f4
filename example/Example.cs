#:project ../src
using Plugin.Extension;
using Serilog;

// Logs a few events through the sink; the stand-in for the terminal's API prints each as a log line.
var log = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
log.Information("Order {Id} paid: {Sum}", 301, 12.5m);
log.Warning("Printer {Name} is offline", "Kitchen");
log.Error(new InvalidOperationException("shift closed"), "Order {Id} lost", 303);
