// Stand-in for WTT-ServerCommonLib: adds a mod's embedded items and locales.
using System.Reflection;
using System.Text.Json.Nodes;

namespace WTTServerCommonLib;

/// <summary>
/// Copies embedded JSON resources into in-memory dictionaries, with each locale's language read
/// from the resource name's second-to-last dot part.
/// </summary>
public class WTTServerCommonLib
{
    public Dictionary<string, JsonNode> Items = new();
    public Dictionary<string, Dictionary<string, string>> Locales = new();
    public WTTServerCommonLib CustomItemServiceExtended => this;
    public WTTServerCommonLib CustomLocaleService => this;

    public Task CreateCustomItems(Assembly assembly)
    {
        foreach (var (_, id, item) in Read(assembly, "CustomItems"))
        {
            Items[id] = item;
        }
        return Task.CompletedTask;
    }

    public Task CreateCustomLocales(Assembly assembly)
    {
        foreach (var (language, key, text) in Read(assembly, "CustomLocales"))
        {
            Locales.TryAdd(language, new());
            Locales[language][key] = text.ToString();
        }
        return Task.CompletedTask;
    }

    private static IEnumerable<(string, string, JsonNode)> Read(Assembly assembly, string folder) =>
        assembly.GetManifestResourceNames().Where(name => name.Contains($".db.{folder}."))
            .SelectMany(name => JsonNode.Parse(assembly.GetManifestResourceStream(name)).AsObject(),
                (name, pair) => (name.Split('.')[^2], pair.Key, pair.Value));
}
