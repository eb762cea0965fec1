using System.Windows;
using System.Windows.Controls;

namespace ModuleA
{
    /// <summary>
    /// Interaction logic for Pane2.xaml
    /// </summary>
    public partial class Pane2 : UserControl
    {
        public Pane2()
        {
            // InitializeComponent loads the matching XAML; without it the pane shows no markup
            // content.
            InitializeComponent();
        }
    }
}
