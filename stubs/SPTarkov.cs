// Stand-in for the SPT server's types the mod uses.
namespace SPTarkov.DI.Annotations
{
    public enum InjectionType
    {
        Scoped
    }

    public class Injectable : Attribute
    {
        public Injectable(InjectionType type = InjectionType.Scoped, Type typeOverride = null, int priority = int.MaxValue)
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
