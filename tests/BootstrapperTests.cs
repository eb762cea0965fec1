/*
 * Runs the bootstrapper and checks that its main region holds exactly four view models in a fixed
 * order, with the last two titled by their type names.
 */
using CommonServiceLocator;
using Microsoft.Practices.Composite.Regions;
using ModuleA;
using ModuleB;
using ViewTester;
using Xunit;

namespace Tests
{
    public class BootstrapperTests
    {
        [Fact]
        public void RunRegistersBothModulesViewModelsWithMainRegionInOrder()
        {
            new Bootstrapper().Run();

            // Run installs the global locator, so this reaches the singleton region manager it
            // registered; a mistyped region name would quietly create an empty region.
            var views = ServiceLocator.Current.GetInstance<IRegionManager>().Regions["MainRegion"].Views;
            Assert.Collection(views,
                view => Assert.IsType<Panel1Vm>(view),
                view => Assert.IsType<Panel2Vm>(view),
                view => Assert.Equal("Panel3Vm", Assert.IsType<Panel3Vm>(view).Title),
                view => Assert.Equal("Panel4Vm", Assert.IsType<Panel4Vm>(view).Title));
        }
    }
}
