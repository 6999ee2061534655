#:project ../src
// Stand-in for the SPT server: creates the mod and runs its OnLoad.
using Microsoft.Extensions.Logging;
using Spt22lr;

var common = new WTTServerCommonLib.WTTServerCommonLib();
var loggerFactory = LoggerFactory.Create(builder => builder.AddConsole().SetMinimumLevel(LogLevel.Debug));
await new Plugin(common, loggerFactory.CreateLogger<Plugin>()).OnLoad();
loggerFactory.Dispose();
foreach (var id in common.Items.Keys)
{
    Console.WriteLine($"{id}: {common.Locales["en"][$"{id} Name"]}");
}
