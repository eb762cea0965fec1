using System.Windows;

namespace ViewTester
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // The window's region takes its region manager from the service locator, so the
            // bootstrapper runs first.
            new Bootstrapper().Run();
            new Shell().Show();
        }
    }
}
