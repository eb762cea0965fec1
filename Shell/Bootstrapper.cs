using CommonServiceLocator;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Composite.UnityExtensions;
using Unity;

namespace ViewTester
{
    /// <summary>
    /// Sets up the container and the service locator, then starts the modules. Opens no window.
    /// </summary>
    public class Bootstrapper
    {
        public void Run()
        {
            var container = new UnityContainer();
            container.RegisterSingleton<IRegionManager, RegionManager>();
            var locator = new UnityServiceLocatorAdapter(container);
            ServiceLocator.SetLocatorProvider(() => locator);
            container.Resolve<ModuleA.ModuleA>().Initialize();
            container.Resolve<ModuleB.ModuleB>().Initialize();
        }
    }
}
