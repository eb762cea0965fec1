/*
 * Stateless type that ModuleA's Initialize registers second with the MainRegion region.
 */
namespace ModuleA
{
    public class Panel2Vm
    {
        public Panel2Vm()
        {
        }
    }
}
