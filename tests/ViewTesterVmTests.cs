/*
 * Checks that Panel3Vm keeps the hash code of each distinct active view once, in the order set,
 * and that Reset clears them.
 */
using ModuleB;
using Xunit;

namespace Tests
{
    public class ViewTesterVmTests
    {
        [Fact]
        public void ActiveViewRecordsEachDistinctViewOnceAndResetEmptiesViewCodes()
        {
            var vm = new Panel3Vm();
            object first = new object(), second = new object();

            vm.ActiveView = first;
            // The expected list below holds only two codes, so a repeated view and null must add
            // nothing.
            vm.ActiveView = first;
            vm.ActiveView = null;
            vm.ActiveView = second;
            Assert.Equal(new[] { first.GetHashCode(), second.GetHashCode() }, vm.ViewCodes);

            vm.Reset();
            Assert.Empty(vm.ViewCodes);
        }
    }
}
