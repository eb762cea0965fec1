/*
 * Pane3 busy-waits in its constructor, then, on its first Loaded event, reports itself to its
 * ViewTesterVm data context as the active view.
 */
using System.Threading;
using Microsoft.Practices.Composite.Regions;
using CommonServiceLocator;

namespace ModuleB
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class Pane3 : UserControl
    {
        public Pane3()
        {
            this.InitializeComponent();
            Thread.SpinWait(100000000);
            Loaded += Pane3_Loaded;
        }

        private void Pane3_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing first means a later reload of the same control does not report it
            // again; a DataContext of any other type would make the cast throw.
            this.Loaded -= Pane3_Loaded;
            if (this.DataContext != null)
            {
                ((ViewTesterVm)this.DataContext).ActiveView = this;
            }
        }
    }
}
