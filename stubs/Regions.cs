// Stand-in for Prism 2's regions: named regions, each holding views of which one is active.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CommonServiceLocator;

namespace Microsoft.Practices.Composite.Regions
{
    public interface IRegionManager
    {
        RegionCollection Regions { get; }
    }

    public interface IRegion
    {
        ObservableCollection<object> Views { get; }

        void Activate(object view);
    }

    public class RegionManager : IRegionManager
    {
        public RegionManager()
        {
            Regions = new RegionCollection();
        }

        public RegionCollection Regions { get; private set; }
    }

    /// <summary>
    /// Makes a region the first time its name is asked for.
    /// </summary>
    public class RegionCollection
    {
        private readonly Dictionary<string, IRegion> _regions = new Dictionary<string, IRegion>();

        public IRegion this[string regionName]
        {
            get
            {
                IRegion region;
                if (!_regions.TryGetValue(regionName, out region))
                {
                    region = new Region();
                    _regions.Add(regionName, region);
                }
                return region;
            }
        }
    }

    public class Region : IRegion
    {
        public Region()
        {
            Views = new ObservableCollection<object>();
        }

        public ObservableCollection<object> Views { get; private set; }

        public object ActiveView { get; private set; }

        public void Activate(object view)
        {
            ActiveView = view;
        }
    }

    public static class RegionManagerExtensions
    {
        /// <summary>
        /// Adds an instance of the type, from the service locator, to the region's views.
        /// </summary>
        public static void RegisterViewWithRegion(this IRegionManager regionManager, string regionName, Type viewType)
        {
            regionManager.Regions[regionName].Views.Add(ServiceLocator.Current.GetInstance(viewType));
        }
    }
}
