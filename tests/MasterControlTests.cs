/*
 * Checks the master controls. On type 1 the control enable writes register 10 and passes its state
 * to the ring's MasterEnable. On type 2 the light enable and 8UV boxes write registers 10 and 12.
 * Each unit type's ready box follows register 11 on the next timer tick.
 */
using Xunit;

namespace LightTest.Tests
{
    // J4: Master control
    public class MasterControlTests
    {
        [Fact]
        public void ControlEnableWritesMasterAndEnablesTheRing()
        {
            using (Main main = Harness.Start(1))
            {
                Harness.Check(main, "_022ControlEnableCheckBox", true);
                Assert.Equal(1, Harness.Read(10));
                Assert.True(Harness.Ring(main).MasterEnable);

                // Unticking must write 0 as well, and must clear the ring's MasterEnable again.
                Harness.Check(main, "_022ControlEnableCheckBox", false);
                Assert.Equal(0, Harness.Read(10));
                Assert.False(Harness.Ring(main).MasterEnable);
            }
        }

        [Fact]
        public void LightAndFocusEnableAnd8UVAreWritten()
        {
            using (Main main = Harness.Start(2))
            {
                Harness.Check(main, "_026LightControlEnableCheckBox", true);
                Harness.Check(main, "_026LightControl8UVCheckBox", true);

                Assert.Equal(1, Harness.Read(10));
                Assert.Equal(1, Harness.Read(12));
            }
        }

        [Theory]
        [InlineData(1, "_022ControlReadyCheckbox")]
        [InlineData(2, "_026LightControlReadyCheckBox")]
        public void ReadyFollowsTheControllerOnTheNextTick(int unitType, string readyBox)
        {
            using (Main main = Harness.Start(unitType))
            {
                System.Windows.Forms.CheckBox ready = Harness.Get<System.Windows.Forms.CheckBox>(main, readyBox);

                // PowerOn leaves register 11 at 1, so the register is cleared first. One Tick each
                // then shows the box turning off and back on.
                Harness.Write(11, 0);
                Harness.Tick(main);
                Assert.False(ready.Checked);

                Harness.Write(11, 1);
                Harness.Tick(main);
                Assert.True(ready.Checked);
            }
        }
    }
}
