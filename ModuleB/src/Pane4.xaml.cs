/*
 * Pane4 reports itself to its ViewTesterVm data context once on load, as Pane3 does, and its
 * Activate handler brings a Panel3Vm view forward in "MainRegion", registering that type if no
 * such view is present.
 */
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Regions;
using CommonServiceLocator;

namespace ModuleB
{
    public partial class Pane4 : UserControl
    {
        public Pane4()
        {
            this.InitializeComponent();
            Thread.SpinWait(100000000);
            Loaded += Pane4_Loaded;
        }

        private void Pane4_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= Pane4_Loaded;
            if (this.DataContext != null)
            {
                ((ViewTesterVm)this.DataContext).ActiveView = this;
            }
        }

        /// <summary>
        /// Matching is by substring of the runtime type name, so a type such as Panel3VmExtra would
        /// also match; only the first match found is activated.
        /// </summary>
        private void Activate(object sender, RoutedEventArgs e)
        {
            // Resolved through the global service locator, so ServiceLocator.Current must be
            // configured before this handler runs.
            var regionManager = ServiceLocator.Current.GetInstance<IRegionManager>();
            foreach (var view in regionManager.Regions["MainRegion"].Views)
            {
                if (view.GetType().Name.Contains("Panel3Vm"))
                {
                    regionManager.Regions["MainRegion"].Activate(view);
                    return;
                }
            }
            regionManager.RegisterViewWithRegion("MainRegion", typeof(Panel3Vm));
        }
    }
}
