// Stand-in for Prism 2's module contract: the one member that this program's modules implement.
namespace Microsoft.Practices.Composite.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}
