/*
 * Checks the aux light groups on a type 1 unit. Moving each power bar and ticking its enable box
 * must reach the controller's registers, and each bar's range must follow a maximum read from the
 * controller.
 */
using Xunit;

namespace LightTest.Tests
{
    // J3: Aux lights
    public class AuxTests
    {
        [Fact]
        public void AuxPowerAndEnableAreWrittenToTheController()
        {
            using (Main main = Harness.Start(1))
            {
                // Vertical power bars run negative, so a thumb at -100 stands for power 100, which
                // is read back from register 31 below.
                Harness.Scroll(main, "_aux1PowerVScrollBar", -100);
                Harness.Check(main, "_aux1EnableCheckBox", true);
                Harness.Scroll(main, "_aux2PowerVScrollBar", -150);
                Harness.Check(main, "_aux2EnableCheckBox", true);

                Assert.Equal(100, Harness.Read(31));
                Assert.Equal(1, Harness.Read(30));
                Assert.Equal(150, Harness.Read(41));
                Assert.Equal(1, Harness.Read(40));
            }
        }

        [Fact]
        public void PowerBarRangeFollowsTheControllerMaxima()
        {
            // The maxima are written before Open because Start opens the form straight after
            // PowerOn, and PowerOn leaves registers 32 and 42 at 255.
            Harness.PowerOn(1);
            Harness.Write(32, 100);
            Harness.Write(42, 50);
            using (Main main = Harness.Open())
            {
                Assert.Equal(-100, Harness.Get<System.Windows.Forms.ScrollBar>(main, "_aux1PowerVScrollBar").Minimum);
                Assert.Equal(-50, Harness.Get<System.Windows.Forms.ScrollBar>(main, "_aux2PowerVScrollBar").Minimum);
            }
        }
    }
}
