/*
 * Holds a fixed "Panel3Vm" title on top of ViewTesterVm's view tracking.
 */
namespace ModuleB
{
    public class Panel3Vm : ViewTesterVm
    {
        public Panel3Vm()
        {
            Title = "Panel3Vm";
        }

        public string Title { get; set; }
    }
}
