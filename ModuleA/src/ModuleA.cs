using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Regions;
using Unity;

namespace ModuleA
{
    public class ModuleA : IModule
    {
        private IRegionManager _regionManager;
        private IUnityContainer _container;

        /// <summary>
        /// Prism builds this module through the container, which supplies both arguments; Initialize
        /// registers the module's view models through the region manager.
        /// </summary>
        public ModuleA(IRegionManager regionManager, IUnityContainer container)
        {
            _regionManager = regionManager;
            _container = container;
        }

        public void Initialize()
        {
            _regionManager.RegisterViewWithRegion("MainRegion", typeof(Panel1Vm));
            _regionManager.RegisterViewWithRegion("MainRegion", typeof(Panel2Vm));
        }
    }
}
