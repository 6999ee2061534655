// Stand-in for the SPT server's types the mod uses.
namespace SPTarkov.DI.Annotations
{
    public class Injectable : Attribute
    {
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
