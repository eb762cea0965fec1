/*
 * Stateless type that ModuleA's Initialize registers with the MainRegion region.
 */
namespace ModuleA
{
    public class Panel1Vm
    {
        public Panel1Vm()
        {
        }
    }
}
