// Stand-in for the SPT server's types the mod uses.
namespace SPTarkov.DI.Annotations
{
    public enum InjectionType
    {
        Scoped
    }

    public class Injectable : Attribute
    {
        public Injectable(InjectionType type, Type typeOverride, int priority)
        {
        }

        public int TypePriority;
    }
}

namespace SPTarkov.Server.Core.DI
{
    public interface IOnLoad
    {
        Task OnLoad();
    }
}
