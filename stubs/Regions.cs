// Stand-in for Prism 2's regions: named regions, each holding views of which one is active.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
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

        /// <summary>
        /// Shows the views of the region of this name as the selector's items, and keeps the
        /// selected item and the region's active view the same both ways.
        /// </summary>
        public static readonly DependencyProperty RegionNameProperty = DependencyProperty.RegisterAttached(
            "RegionName", typeof(string), typeof(RegionManager), new PropertyMetadata(OnRegionNameChanged));

        public static void SetRegionName(DependencyObject element, string regionName)
        {
            element.SetValue(RegionNameProperty, regionName);
        }

        private static void OnRegionNameChanged(DependencyObject element, DependencyPropertyChangedEventArgs e)
        {
            var region = ServiceLocator.Current.GetInstance<IRegionManager>().Regions[(string)e.NewValue];
            var selector = (Selector)element;
            selector.ItemsSource = region.Views;
            selector.SetBinding(Selector.SelectedItemProperty, new Binding("ActiveView") { Source = region, Mode = BindingMode.TwoWay });
        }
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

    public class Region : IRegion, INotifyPropertyChanged
    {
        private object _activeView;

        public event PropertyChangedEventHandler PropertyChanged;

        public Region()
        {
            Views = new ObservableCollection<object>();
        }

        public ObservableCollection<object> Views { get; private set; }

        public object ActiveView
        {
            get { return _activeView; }
            set
            {
                _activeView = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ActiveView"));
                }
            }
        }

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
