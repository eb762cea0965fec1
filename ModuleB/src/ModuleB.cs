/*
 * Registers two view-model types with the "MainRegion" region when the module initializes, using
 * the region manager passed to its constructor.
 */
using Microsoft.Practices.Composite.Regions;
using Unity;

namespace ModuleB
{
    using Microsoft.Practices.Composite.Modularity;

    public class ModuleB : IModule
    {
        private IRegionManager _regionManager;
        private IUnityContainer _container;

        public ModuleB(IRegionManager regionManager, IUnityContainer container)
        {
            _regionManager = regionManager;
            _container = container;
        }

        public void Initialize()
        {
            // Both types go to the same region name, in the order Panel3Vm then Panel4Vm.
            _regionManager.RegisterViewWithRegion("MainRegion", typeof(Panel3Vm));
            _regionManager.RegisterViewWithRegion("MainRegion", typeof(Panel4Vm));
        }
    }
}
