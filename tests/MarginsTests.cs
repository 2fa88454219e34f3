/*
 * Checks that Margins marshals as a native margins layout: four consecutive 4-byte fields ordered
 * left, right, top, bottom.
 */
using System.Runtime.InteropServices;
using DalnoLio.SpeculationControl.Controls;
using Xunit;

namespace DalnoLio.SpeculationControl.Tests
{
    public class MarginsTests
    {
        [Fact]
        public void MarshalsAsNativeMargins()
        {
            // Sixteen bytes means four 4-byte fields and no padding.
            Assert.Equal(16, Marshal.SizeOf<Margins>());
            // These offsets pin the field order.
            Assert.Equal(0, (int)Marshal.OffsetOf<Margins>(nameof(Margins.cxLeftWidth)));
            Assert.Equal(4, (int)Marshal.OffsetOf<Margins>(nameof(Margins.cxRightWidth)));
            Assert.Equal(8, (int)Marshal.OffsetOf<Margins>(nameof(Margins.cyTopHeight)));
            Assert.Equal(12, (int)Marshal.OffsetOf<Margins>(nameof(Margins.cyBottomHeight)));
        }
    }
}
