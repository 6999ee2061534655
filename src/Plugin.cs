/*
 * At server load, hands this plugin's own assembly to the shared library, which first builds the
 * custom items from it and then their locale texts, after logging each embedded resource name.
 */
using System.Reflection;
using Microsoft.Extensions.Logging;
using SPTarkov.Server.Core.DI;
using SPTarkov.DI.Annotations;
using WTTServerCommonLib;

namespace Spt22lr;

[Injectable(TypePriority = 400002)]
public class Plugin : IOnLoad
{
    private readonly WTTServerCommonLib.WTTServerCommonLib _WTTCommon;
    private readonly ILogger<Plugin> _logger;
    
    public Plugin(
        WTTServerCommonLib.WTTServerCommonLib wttCommon,
        ILogger<Plugin> log)
    {
        _WTTCommon = wttCommon;
        _logger = log;
    }
    
    public async Task OnLoad()
    {
        // Get the current executing assembly
       Assembly assembly = Assembly.GetExecutingAssembly();
       
       // Debug: List all embedded resources
       foreach (var resource in assembly.GetManifestResourceNames())
       {
           // Appears only when debug logging is enabled.
           _logger.LogDebug("[spt_22lr] Embedded resource: {Res}", resource);
       }
       
       // Create custom items and locales
       await _WTTCommon.CustomItemServiceExtended.CreateCustomItems(assembly);
       // Starts only after item creation has finished, because the previous call is awaited.
       await _WTTCommon.CustomLocaleService.CreateCustomLocales(assembly);
       
       _logger.LogInformation("Loaded your Plinking Dreams");
    }
}
