/*
 * Main window code-behind: InitializeComponent loads its markup, and the class adds nothing else.
 */
using System.Windows;

namespace ViewTester
{
    public partial class Shell : Window
    {
        public Shell()
        {
            InitializeComponent();
        }
    }
}
