using System.Windows;
using System.Windows.Controls;

namespace ModuleA
{
    /// <summary>
    /// Interaction logic for Pane1.xaml
    /// </summary>
    public partial class Pane1 : UserControl
    {
        public Pane1()
        {
            // InitializeComponent loads the matching XAML; without it the pane shows no markup
            // content.
            InitializeComponent();
        }
    }
}
