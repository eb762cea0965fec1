/*
 * Holds a fixed "Panel4Vm" title on top of ViewTesterVm's view tracking.
 */
namespace ModuleB
{
    public class Panel4Vm : ViewTesterVm
    {
        public Panel4Vm()
        {
            Title = "Panel4Vm";
        }

        public string Title { get; set; }
    }
}
